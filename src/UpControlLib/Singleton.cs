using System;

namespace UpControlLib
{
	/// <summary>
	/// Stellt genau eine Instanz des Typs T bereit, die bei der ersten Verwendung erzeugt wird.
	/// </summary>
	public static class Singleton<T> where T : new()
	{
		/// <summary>
		/// Lazy&lt;T&gt; in its default mode is thread-safe, so concurrent first calls still create
		/// only one instance.
		/// </summary>
		private static readonly Lazy<T> _instance = new Lazy<T>(() => new T());

		/// <summary>
		/// Gibt die einzige Instanz zurück.
		/// </summary>
		public static T Instance
		{
			get { return _instance.Value; }
		}
	}
}
