namespace UPRes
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
	public class Strings
	{
		private static global::System.Resources.ResourceManager _resourceManager;
		private static object _internalSyncObject;
		private static global::System.Globalization.CultureInfo _resourceCulture;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public Strings()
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
				if (object.ReferenceEquals(Strings._internalSyncObject, null))
				{
					global::System.Threading.Interlocked.CompareExchange(ref Strings._internalSyncObject, 
						new object(), null);
				}
				return Strings._internalSyncObject;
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
				if (object.ReferenceEquals(global::UPRes.Strings._resourceManager, null))
				{
					global::System.Threading.Monitor.Enter(global::UPRes.Strings.InternalSyncObject);
					try
					{
						if(object.ReferenceEquals(Strings._resourceManager, null))
						{
							global::System.Threading.Interlocked.Exchange(ref global::UPRes.Strings._resourceManager, new global::System.Resources.ResourceManager("UPRes.Strings", typeof(global::UPRes.Strings).Assembly));
						}
					}
					finally
					{
						global::System.Threading.Monitor.Exit(global::UPRes.Strings.InternalSyncObject);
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
		///   Sucht eine lokalisierte Zeichenfolge, die Maschinendaten ähnelt.
		/// </summary>
		public static string MD
		{
			get
			{
				return ResourceManager.GetString("MD", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $MN Allgemeine Maschinendaten ähnelt.
		/// </summary>
		public static string MDN
		{
			get
			{
				return ResourceManager.GetString("MDN", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $MNS Allgemeine Konfigurations-Maschinendaten ähnelt.
		/// </summary>
		public static string MDNS
		{
			get
			{
				return ResourceManager.GetString("MDNS", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $MC Kanal-Maschinendaten ähnelt.
		/// </summary>
		public static string MDC
		{
			get
			{
				return ResourceManager.GetString("MDC", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $MCS Kanal-Konfigurations-Maschinendaten ähnelt.
		/// </summary>
		public static string MDCS
		{
			get
			{
				return ResourceManager.GetString("MDCS", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $MA Achs-Maschinendaten ähnelt.
		/// </summary>
		public static string MDA
		{
			get
			{
				return ResourceManager.GetString("MDA", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $MAS Achs-Konfigurations-Maschinendaten ähnelt.
		/// </summary>
		public static string MDAS
		{
			get
			{
				return ResourceManager.GetString("MDAS", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die Settingdaten ähnelt.
		/// </summary>
		public static string SD
		{
			get
			{
				return ResourceManager.GetString("SD", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $SN Allgemeine Settingdaten ähnelt.
		/// </summary>
		public static string SDN
		{
			get
			{
				return ResourceManager.GetString("SDN", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $SNS Allgemeine Konfigurations-Settingdaten ähnelt.
		/// </summary>
		public static string SDNS
		{
			get
			{
				return ResourceManager.GetString("SDNS", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $SC Kanal-Settingdaten ähnelt.
		/// </summary>
		public static string SDC
		{
			get
			{
				return ResourceManager.GetString("SDC", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $SCS Kanal-Konfigurations-Settingdaten ähnelt.
		/// </summary>
		public static string SDCS
		{
			get
			{
				return ResourceManager.GetString("SDCS", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $SA Achs-Settingdaten ähnelt.
		/// </summary>
		public static string SDA
		{
			get
			{
				return ResourceManager.GetString("SDA", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die Optionsdaten ähnelt.
		/// </summary>
		public static string OD
		{
			get
			{
				return ResourceManager.GetString("OD", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $ON Allgemeine Optionsdaten ähnelt.
		/// </summary>
		public static string ODN
		{
			get
			{
				return ResourceManager.GetString("ODN", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $OC Kanal-Optionsdaten ähnelt.
		/// </summary>
		public static string ODC
		{
			get
			{
				return ResourceManager.GetString("ODC", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die Safety Integrated ähnelt.
		/// </summary>
		public static string MDSafety
		{
			get
			{
				return ResourceManager.GetString("MDSafety", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die Maschinenmodell ähnelt.
		/// </summary>
		public static string MDModel
		{
			get
			{
				return ResourceManager.GetString("MDModel", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $NP Schutzbereichselemente ähnelt.
		/// </summary>
		public static string NP
		{
			get
			{
				return ResourceManager.GetString("NP", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $NK Kinematische Ketten ähnelt.
		/// </summary>
		public static string NK
		{
			get
			{
				return ResourceManager.GetString("NK", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $NT Transformationen ähnelt.
		/// </summary>
		public static string NT
		{
			get
			{
				return ResourceManager.GetString("NT", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die Sonstige Daten ähnelt.
		/// </summary>
		public static string MDOther
		{
			get
			{
				return ResourceManager.GetString("MDOther", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $SN Allgemeine Schutzbereiche ähnelt.
		/// </summary>
		public static string MDSN
		{
			get
			{
				return ResourceManager.GetString("MDSN", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $SC Kanal-Schutzbereiche ähnelt.
		/// </summary>
		public static string MDSC
		{
			get
			{
				return ResourceManager.GetString("MDSC", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die R-Parameter ähnelt.
		/// </summary>
		public static string RP
		{
			get
			{
				return ResourceManager.GetString("RP", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die $P_UIFR Einstellbare Frames ähnelt.
		/// </summary>
		public static string UFR
		{
			get
			{
				return ResourceManager.GetString("UFR", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die Achtung ähnelt.
		/// </summary>
		public static string ParaInfoAttention
		{
			get
			{
				return ResourceManager.GetString("ParaInfoAttention", _resourceCulture);
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Zeichenfolge, die Hinweis ähnelt.
		/// </summary>
		public static string ParaInfoNote
		{
			get
			{
				return ResourceManager.GetString("ParaInfoNote", _resourceCulture);
			}
		}
	}
}
