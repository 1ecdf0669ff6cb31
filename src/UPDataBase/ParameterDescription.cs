/*
 * Loads parameter descriptions from XML database files into sorted lookup tables, and returns one
 * description for a list key and a parameter key. The constructor runs init, which fills the BD
 * table from mdhmi.mdat. It then fills the PS tables from do*.para files, keyed by type number,
 * and the NC tables from .mdat and .svar files, keyed by "$" list names. Finally it reads
 * dotypes.xml and the CONTAIN_COMP_ID filter. Every table is filled through the list-based
 * loadXml, which reports errors through the global message handler and stops at the first error in
 * a file. GetParaInfo routes "$MM" to BD, other "$" keys to NC and the rest to PS.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using UpControlLib;
using System.Windows.Forms;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Collections;

namespace UPDataBase
{
	/// <summary>
	/// Orders shorter strings first and compares strings of equal length with String.Compare. For
	/// example, "99" sorts before "100" because its length is 2 against 3. Null sorts after any
	/// non-null string.
	/// </summary>
	internal class NumberComparer : IComparer<string>
	{
		#region IComparer<string> Member

		public int Compare(string x, string y)
		{
			if (x == null && y == null)
				return 0;
			if (x == null && y != null)
				return 1;
			if (x != null && y == null)
				return -1;
			if( x.Length > y.Length )
				return 1;
			if( x.Length < y.Length )
				return -1;
			return String.Compare(x, y);
		}

		#endregion
	}

	public class ParameterDescriptions
	{
		public class ParameterInfo
		{
			/// <summary>
			/// Number stays null when the parameter element has no number attribute.
			/// </summary>
			public string Number = null;
			public string Name = null;
			public string Brief = null;
			/// <summary>
			/// Dimension is 0 when there is no dim attribute.
			/// </summary>
			public int Dimension = 0;
			public bool ReadOnly = false;
			public string DataType = null;
			public string DisplayType = null;
			public string Description = null;
			/// <summary>
			/// RecordId is the 1-based position at which the entry was added to its table.
			/// </summary>
			public int RecordId = 0;
		}

		/// <summary>
		/// The outer key is the type number from the file name with leading zeros removed; for
		/// example, do0012.para gives "12". The inner key is the parameter's number attribute.
		/// </summary>
		public SortedList<string, SortedList<string, ParameterInfo>> ParaInfoPS = new SortedList<string, SortedList<string, ParameterInfo>>();
		/// <summary>
		/// The outer key is a "$" list name such as "$MC", and the inner key is the prefixed
		/// parameter name built in loadXml.
		/// </summary>
		public SortedList<string, SortedList<string, ParameterInfo>> ParaInfoNC = new SortedList<string, SortedList<string, ParameterInfo>>();
		public SortedList<string, ParameterInfo> ParaInfoBD = new SortedList<string, ParameterInfo>();
		public SortedList<int, string> DOTypes = new SortedList<int, string>();


        #region list of parameter to hilight

        /// <summary>
        /// Holds the digit-only param entries from CONTAIN_COMP_ID.filter.
        /// </summary>
        public List<string> CONTAIN_COMP_ID = new List<string>();

        #endregion

		public ParameterDescriptions()
		{
			init();
		}

		private void init()
		{
			loadXml(Path.Combine(DB.DBPathLocalized, "mdhmi.mdat"), "$MM", ParaInfoBD);
			fillPS();
			fillNC();

			// Entry 0 is added before the file is read, so a dotype numbered 0 in the file is
			// skipped. For repeated numbers, the first one wins. A missing attribute or a
			// non-numeric number ends reading, keeping the types added so far.
			DOTypes.Clear();
			DOTypes.Add(0, "No Type");
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			try
			{
				doc.Load(Path.Combine(DB.DBPath, "dotypes.xml"));
				foreach (XmlElement elem in doc.SelectNodes("dotypes/dotype"))
				{
					if (!DOTypes.ContainsKey(int.Parse(elem.Attributes["number"].Value)))
					{
						DOTypes.Add(int.Parse(elem.Attributes["number"].Value), elem.Attributes["name"].Value);
					}
				}
			}
			catch
			{
			}

            // Unlike the parameter files, the filter is read from DBPath and not from the
            // localized folder.
            loadSinamicsFilter(CONTAIN_COMP_ID, Path.Combine(DB.DBPath, "CONTAIN_COMP_ID.filter"));
		}

		/// <summary>
		/// Gibt die Parameterinfo zurück.
		/// Eine Parameterliste, die mit $ beginnt, wird als NC-Programm interpretiert, z.B. $MC
		/// Benötigt wird ein Key um die gewünschte List festzulegen.
		/// Dieser Key ist für allgemeine Maschinendaten $MN und für BD-Parameter $MM
		/// </summary>
		/// <param name="list_key"></param>
		/// <param name="par_key"></param>
		/// <returns></returns>
		public ParameterInfo GetParaInfo(string list_key, string par_key)
		{
			// Returns null when the table or the parameter is not present. For example, ("$MC",
			// "$MC_X") looks in ParaInfoNC["$MC"], and ("12", "100") looks in ParaInfoPS["12"]. A
			// null list_key throws at StartsWith.
			if (list_key == "$MM")
			{
				if (ParaInfoBD.ContainsKey(par_key))
				{
					return ParaInfoBD[par_key];
				}
			}
			else if (list_key.StartsWith("$"))
			{
				if (ParaInfoNC.ContainsKey(list_key))
				{
					if (ParaInfoNC[list_key].ContainsKey(par_key))
					{
						return ParaInfoNC[list_key][par_key];
					}
				}
			}
			else
			{
				if (ParaInfoPS.ContainsKey(list_key))
				{
					if (ParaInfoPS[list_key].ContainsKey(par_key))
					{
						return ParaInfoPS[list_key][par_key];
					}
				}
			}
			return null;
		}

		/// <summary>
		/// For PS tables the key is the number attribute. For "$" prefixes the key is the name
		/// element, with prefix and "_" added in front; for example, under "$MN", AXCONF becomes
		/// "$MN_AXCONF". Names that already start with the prefix, and all names under "$RP", stay
		/// unchanged.
		/// </summary>
		private void loadXml(string file, string prefix, SortedList<string, ParameterInfo> list)
		{
			try
			{
				StreamReader sr = new StreamReader(file, Encoding.Default);

				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(sr);
				// Finds parameter elements at any depth of the document.
				foreach (XmlNode node in doc.GetElementsByTagName("parameter"))
				{
					ParameterInfo pi = null;
					string name = null;

					if (prefix.StartsWith("$") == false)
					{
						if (node.Attributes["number"] != null)
						{
							name = node.Attributes["number"].Value;
						}
					}
					else
					{
						if (node["name"] != null)
						{
							name = node["name"].InnerText;
                            if (name.StartsWith(prefix) == false && prefix != "$RP")
                            {
                                name = prefix + "_" + name;
                            }
                        }
					}

					// Parameters without a usable key are skipped and not reported.
					if (name != null)
					{
						if (!list.ContainsKey(name))
						{
							pi = new ParameterInfo();
							pi.Number = (node.Attributes["number"] != null) ? node.Attributes["number"].Value : null;
							// The name, brief and description elements and the type attribute must
							// exist; a missing one throws and ends loading of this file.
							pi.Name = node["name"].InnerText;
							pi.DataType = node.Attributes["type"].Value;
							pi.Dimension = node.Attributes["dim"] != null ? int.Parse(node.Attributes["dim"].Value) : 0;
							// Only the exact value "true" marks a parameter read-only.
							pi.ReadOnly = node.Attributes["readonly"] != null && node.Attributes["readonly"].Value == "true";
							pi.DisplayType = node.Attributes["display"] != null ? node.Attributes["display"].Value : null;
							pi.Brief = node["brief"].InnerText;
							pi.Description = node["description"].InnerText;
							if (node["attention"] != null)
							{
								// The attention and note texts are appended after a blank line,
								// each under a localized heading.
								pi.Description += "\r\n\r\n" + UPRes.Strings.ParaInfoAttention + ":\r\n" + node["attention"].InnerText;
							}
                            if (node["note"] != null)
                            {
                                pi.Description += "\r\n\r\n" + UPRes.Strings.ParaInfoNote + ":\r\n" + node["note"].InnerText;
                            }
							// When several files feed one table, for example mdnck and sfnck into
							// "$MN", the numbering continues across them.
							pi.RecordId = list.Count + 1;
							list.Add(name, pi);
						}
						else
						{
							// A duplicate key aborts the rest of the file, and entries added
							// before it remain.
							throw new Exception(String.Format("double entry {0} in {1}", name, file));
						}
					}
				}
			}
			catch (Exception ex)
			{
				// This also reports a missing file, because the StreamReader constructor throws
				// for a path that does not exist.
				UpStuff.GetGlobalMessageHandler().ErrorHandler(ex.Message);
			}
		}

		/// <summary>
		/// Creates the inner table on first use, so files sharing a key are merged, and a name
		/// repeated across them raises the double-entry error.
		/// </summary>
		private void loadXml(string file, string key, SortedList<string, SortedList<string, ParameterInfo>> listlist)
		{
			if (!listlist.ContainsKey(key))
			{
				listlist.Add(key, new SortedList<string, ParameterInfo>());
			}
			loadXml(file, key, listlist[key]);
		}

		private void fillPS()
		{
			string dbpath = DB.DBPathLocalized;
			ParaInfoPS.Clear();
			if (Directory.Exists(dbpath))
			{
				string[] files = Directory.GetFiles(dbpath, "do*.para");
				foreach (string file in files)
				{
					// The regex also requires the path to end in ".para"; files that do not match
					// are ignored.
					Match m = Regex.Match(file, @"do0*(?<type>[0-9]+)\.para$");
					if (m.Success)
					{
						string type = m.Groups["type"].Value;
						loadXml(file, type, ParaInfoPS);
					}
				}
			}
		}

		private void fillNC()
		{
			List<string> tech_param_files = new List<string>(new string[] {"toolcarrier", "tc_tp", "tc_tpc", "tc_tpcs", "tc_dp", "tc_scp", "tc_ecp", "tc_dpc", "tc_dpcs", "tc_mop" , "tc_mopc", "tc_mopcs" , "tc_tpg" , "tc_mtp" , "tc_mtpc" , "tc_mtpcs" , "tc_mtpp" , "tc_mtppc" , "tc_mtppcs" , "tc_mamp" , "tc_mpth" , "tc_adpt" , "tc_map" , "tc_mapc" , "tc_mapcs" , "tc_mpp" , "tc_mppc" , "tc_mppcs" , "tc_mdp" , "tc_mlsr" } );
			string dbpath = DB.DBPathLocalized;
			// The table is cleared even when the directory is missing, which leaves it empty.
			ParaInfoNC.Clear();
			if (Directory.Exists(dbpath))
			{
				string[] exts = new string[] { "mdat", "svar" };
				foreach (string ext in exts)
				{
					foreach (string file in Directory.GetFiles(dbpath, "*." + ext))
					{
						string name = Path.GetFileNameWithoutExtension(file);
						switch (name)
						{
							// mdhmi is skipped here because init already loaded it into the BD
							// table under "$MM".
							case "mdhmi":
								continue;
							case "mdnck":
							case "sfnck":
								loadXml(file, "$MN", ParaInfoNC);
								continue;
							case "cmdnck":
								loadXml(file, "$MNS", ParaInfoNC);
								continue;
							case "mdchan":
								loadXml(file, "$MC", ParaInfoNC);
								continue;
							case "cmdchan":
								loadXml(file, "$MCS", ParaInfoNC);
								continue;
							case "mdaxis":
							case "sfaxis":
								loadXml(file, "$MA", ParaInfoNC);
								continue;
							case "cmdaxis":
								loadXml(file, "$MAS", ParaInfoNC);
								continue;
							case "sdnck":
							case "protarea":
								loadXml(file, "$SN", ParaInfoNC);
								continue;
							case "csdnck":
								loadXml(file, "$SNS", ParaInfoNC);
								continue;
							case "sdchan":
							case "protareachan":
								loadXml(file, "$SC", ParaInfoNC);
								continue;
							case "csdchan":
								loadXml(file, "$SCS", ParaInfoNC);
								continue;
							case "sdaxis":
								loadXml(file, "$SA", ParaInfoNC);
								continue;
							case "csdaxis":
								loadXml(file, "$SAS", ParaInfoNC);
								continue;
							case "odnck":
								loadXml(file, "$ON", ParaInfoNC);
								continue;
							case "odchan":
								loadXml(file, "$OC", ParaInfoNC);
								continue;
							case "rparamchan":
								loadXml(file, "$RP", ParaInfoNC);
								continue;
							case "framevar":
							case "walim":
								loadXml(file, "$P", ParaInfoNC);
								continue;
							case "np_pa":
								loadXml(file, "$NP", ParaInfoNC);
								continue;
							case "nk_kin":
								loadXml(file, "$NK", ParaInfoNC);
								continue;
							case "nt_trafo":
								loadXml(file, "$NT", ParaInfoNC);
								continue;
							case "cecdescr":
								loadXml(file, "$AN", ParaInfoNC);
								continue;
							case "eecdescr":
							case "qecdescr":
								loadXml(file, "$AA", ParaInfoNC);
								continue;
						}
					}
				}

				// Each technology file is loaded under "$TC" whether or not it exists; a missing
				// one is reported by loadXml.
				foreach (string tpf in tech_param_files)
				{
					string file = Path.Combine(dbpath, tpf + ".svar");
					loadXml(file, "$TC", ParaInfoNC);
				}
			}
		}

        private void loadSinamicsFilter(List<string> list, string filepath)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.Load(filepath);
                if (doc["FILTER"] != null)
                {
                    foreach (XmlElement parameter in doc["FILTER"].SelectNodes("param"))
                    {
                        // Only param elements directly under the FILTER root whose text is all
                        // digits are added, and repeated values are added again. If the file is
                        // missing or invalid, the list keeps whatever was added before the
                        // failure.
                        if (Regex.IsMatch(parameter.InnerText, @"^[0-9]+$"))
                        {
                            list.Add(parameter.InnerText);
                        }
                    }
                }
            }
            catch
            {
            }
        }
	}
}
