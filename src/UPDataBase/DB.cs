/*
 * Builds folder and file paths under the application's startup directory and lazily loads two
 * lists from XML files in the database folder. The path properties are recomputed on every access,
 * and DBPathLocalized adds the current UI language code as a subfolder. ComplexVariables and
 * ExcludedVerifyResults are parsed on first access and cached in static fields, so later file
 * changes are not seen. A missing file, or one that fails to load, yields an empty list. If
 * reading fails partway, the entries read before the failure are kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UpControlLib;
using System.Windows.Forms;
using System.Globalization;
using System.Xml;
using System.Collections.Specialized;

namespace UPDataBase
{
	public class DB
	{
		/// <summary>
		/// Gibt den Pfad zum Datenbank-Ordner zurück.
		/// </summary>
		static public string DBPath
		{
			get { return Path.Combine(Application.StartupPath, "DataBase"); }
		}

		/// <summary>
		/// Gibt den Pfad zum lokalisierten Datenbank-Ordner zurück.
		/// </summary>
		static public string DBPathLocalized
		{
			get 
			{
				string path = DBPath;
				// The comparison ignores case, so "de" and "DE" both give DataBase itself, while
				// "en" gives DataBase\en.
				if( string.Compare(DB.LangCode, "de", true) != 0 )
					path = Path.Combine(path, DB.LangCode);
				return path; 
			}
		}

		/// <summary>
		/// Gibt den zweistelligen Sprachcode der aktuellen UI-Kultur zurück.
		/// </summary>
		static public string LangCode
		{
			// For a UI culture such as "de-DE" this yields "de".
			get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName; }
		}
		
		/// <summary>
		/// Gibt den Zertifikate-Ordner zurück.
		/// </summary>
		static public string ShieldFolder
		{
			get { return Path.Combine(Application.StartupPath, "Shield"); }
		}
		/// <summary>
		/// Gibt die Win-Stub-Datei zurück.
		/// </summary>
		static public string WinStubFile
		{
			get { return Path.Combine(DBPath, "uzstub.win"); }
		}
        static public string FileComplexVariables
		{
            get {
                return Path.Combine(DBPath, "ComplexVars.xml"); 
            }
		}

		/// <summary>
		/// Null means the file has not been read yet; after the first access the field holds a
		/// collection even if nothing could be loaded.
		/// </summary>
		static StringCollection _complexVariables = null;
        /// <summary>
        /// Returns the Collection of the variables, which are declared as complex in the file ComplexVars.xml
        /// </summary>
        static public StringCollection ComplexVariables
        {
            get
            {
                if (_complexVariables == null)
                {
                    // The collection is cached before the file is read, so a missing or broken
                    // file is not retried on later accesses.
                    _complexVariables = new StringCollection();
                    if (File.Exists(FileComplexVariables))
                    {
                        XmlDocument doc = new XmlDocument();
                        // Without a resolver, the document's external DTDs and entities are not
                        // fetched.
                        doc.XmlResolver = null;
                        try
                        {
                            doc.Load(FileComplexVariables);
                            if (doc["cxvars"] != null)
                            {
                                // Only cxvar elements directly under the cxvars root are read;
                                // those without a name attribute are skipped.
                                foreach (XmlElement parameter in doc["cxvars"].SelectNodes("cxvar"))
                                {
                                    if (parameter.HasAttribute("name"))
                                    {
                                        _complexVariables.Add(parameter.GetAttribute("name"));
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }                                       
                }

                // If loading throws, names added before the failure stay in the cached collection.
                return _complexVariables;
            }
        }

        /// <summary>
        /// string collection of configured DO-Variable properties.
        /// </summary>
        static public StringCollection DOVarProperties
        {
            get
            {
                // The collection comes straight from the application settings rather than from a
                // file in the database folder.
                return Properties.Settings.Default.DOVarProperties;
            }
        }

		/// <summary>
		/// Gibt die NCK-Parameter-Infos zurück.
		/// </summary>
		static public ParameterDescriptions PD
		{
			get { return Singleton<ParameterDescriptions>.Instance; }
		}

		private static List<int> _excludedVerifyResults = null;
		/// <summary>
		/// Gibt die Liste der auszuschließenden Prüfergebnisse zurück.
		/// </summary>
		static public List<int> ExcludedVerifyResults
		{
			get
			{
				if (_excludedVerifyResults == null)
				{
					// This file is always taken from DBPath, never from the localized folder.
					string path = Path.Combine(DBPath, "mergeVRS.xml");
					_excludedVerifyResults = new List<int>();
					if (File.Exists(path))
					{
						XmlDocument doc = new XmlDocument();
						doc.XmlResolver = null;
						try
						{
							doc.Load(path);
							if (doc["vrs"] != null)
							{
								foreach (XmlElement vrielem in doc["vrs"].SelectNodes("vr"))
								{
									if (vrielem.HasAttribute("code"))
									{
										// A code that is not an integer makes int.Parse throw; the
										// catch below ends reading, and the codes parsed up to
										// that point are kept.
										_excludedVerifyResults.Add(int.Parse(vrielem.GetAttribute("code")));
									}
								}
							}
						}
						catch (Exception)
						{
						}
					}
				}
				return _excludedVerifyResults;
			}
		}
	}
}
