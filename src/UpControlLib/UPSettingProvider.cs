using System;
using System.Configuration;
using System.Collections.Specialized;

namespace UpControlLib
{
	/// <summary>
	/// Einstellungs-Provider der UP-Anwendungen.
	/// Jede Einstellung erhält ihren Standardwert (DefaultSettingValue), solange nichts gespeichert ist.
	/// </summary>
	public class UPSettingProvider : SettingsProvider
	{
		private string _applicationName = "UP";

		/// <summary>
		/// Initialisiert den Provider; ohne Namen erhält er den Namen seiner Klasse.
		/// </summary>
		public override void Initialize(string name, NameValueCollection config)
		{
			// ProviderBase.Initialize rejects a null or empty name, so the class name is passed
			// instead.
			base.Initialize(string.IsNullOrEmpty(name) ? GetType().Name : name, config);
		}

		/// <summary>
		/// Name der Anwendung, deren Einstellungen verwaltet werden.
		/// </summary>
		public override string ApplicationName
		{
			get { return _applicationName; }
			set { _applicationName = value; }
		}

		/// <summary>
		/// Gibt die Werte der Einstellungen zurück; jeder Wert wird aus dem Standardwert gelesen.
		/// </summary>
		public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
		{
			SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
			foreach (SettingsProperty property in collection)
			{
				// Nothing is assigned to the value. It reads the property's default value when
				// first accessed, so no storage is consulted.
				values.Add(new SettingsPropertyValue(property));
			}
			return values;
		}

		/// <summary>
		/// Anwendungsbezogene Einstellungen werden nicht gespeichert.
		/// </summary>
		public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
		{
		}
	}
}
