namespace UPDataBase
{
	/// <summary>
	///   Eine stark typisierte Ressourcenklasse zum Nachschlagen von lokalisierten Zeichenfolgen usw.
	/// </summary>
	// Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert.
	// Ein Tool wie ResGen oder Visual Studio.NET hat diese Klasse über ein Tool wie ResGen
	// oder Visual Studio automatisch generiert.
	// Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
	// mit der /str-Option erneut aus, oder erstellen Sie Ihr VS-Projekt neu.
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.3.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class ImagesLib
	{
		private static global::System.Resources.ResourceManager _resourceManager;
		private static object _internalSyncObject;
		private static global::System.Globalization.CultureInfo _resourceCulture;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public ImagesLib()
		{
		}

		/// <summary>
		///   Gibt einen Synchronisierungsobjekt-Speicherplatz für die für SyncLock-Anweisungen erforderliche Synchronisierung zurück, so dass die Instanz, 
		///   deren Daten dadurch geschützt werden können.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		public static object InternalSyncObject
		{
			get
			{
				if (object.ReferenceEquals(ImagesLib._internalSyncObject, null))
				{
					global::System.Threading.Interlocked.CompareExchange(ref ImagesLib._internalSyncObject, 
						new object(), null);
				}
				return ImagesLib._internalSyncObject;
			}
		}
		
		/// <summary>
		///   Gibt die zwischengespeicherte, von dieser Klasse verwendete ResourceManager-Instanz zurück.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode"), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager
		{
			[global::System.Diagnostics.DebuggerHidden()]
			get
			{
				if (object.ReferenceEquals(global::UPDataBase.ImagesLib._resourceManager, null))
				{
					global::System.Threading.Monitor.Enter(global::UPDataBase.ImagesLib.InternalSyncObject);
					try
					{
						if(object.ReferenceEquals(ImagesLib._resourceManager, null))
						{
							global::System.Threading.Interlocked.Exchange(ref global::UPDataBase.ImagesLib._resourceManager, new global::System.Resources.ResourceManager("UPDataBase.ImagesLib", typeof(global::UPDataBase.ImagesLib).Assembly));
						}
					}
					finally
					{
						global::System.Threading.Monitor.Exit(global::UPDataBase.ImagesLib.InternalSyncObject);
					}
				}
				return _resourceManager;
			}
		}

		/// <summary>
		///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
		///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode"), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return _resourceCulture;
			}
			set
			{
				_resourceCulture = value;
			}
		}

		/// <summary>
		///   Sucht nach einer lokalisierten Ressource vom Typ System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap FIND
		{
			get
			{
				return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FIND", _resourceCulture)));
			}
		}

		public class ResourceNames
		{
			public const string FIND = "FIND";		
		}
	}
}
