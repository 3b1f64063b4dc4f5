/*
 * Builds and reads a profile string of length-prefixed key/value fields, and splits a
 * comma-separated DBParm string into a dictionary. GenerateProfileInfo encodes each field through
 * FormatValue into ProfileInfo, which GetValueFromProfileInfo scans, so ProfileInfo must be filled
 * first. ParseDBParam fills DicParamValue and expands the pairs held under PROVIDERSTRING.
 */
using System;
using System.Collections.Generic;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel
{
	internal class AdoProfile
	{
		private string m_ProfileInfo;
		private Dictionary<string, string> m_dicParamValue;

		public AdoProfile()
		{
			m_dicParamValue = new Dictionary<string, string>();
		}

		public string ProfileInfo { get => m_ProfileInfo; set => m_ProfileInfo = value; }

		public Dictionary<String, string> DicParamValue { get => m_dicParamValue; set => m_dicParamValue = value; }

		/// <summary>
		/// A null or empty argument adds no field, so its key is then absent from the result.
		/// </summary>
		public string GenerateProfileInfo(string profilename, string dbms, string userid, string pass, string autocommit, string dbparm)
		{
			m_ProfileInfo = "";
			m_ProfileInfo += this.FormatValue("profilename", profilename);
			m_ProfileInfo += this.FormatValue("dbms", dbms);
			m_ProfileInfo += this.FormatValue("logid", userid);
			m_ProfileInfo += this.FormatValue("logpass", pass);
			m_ProfileInfo += this.FormatValue("autocommit", autocommit);
			m_ProfileInfo += this.FormatValue("dbparam", dbparm);

			return m_ProfileInfo;
		}
		/// <summary>
		/// Finds key followed by a digit 1-9 (the digit count) and that many digits (the length),
		/// then returns that many characters: 'dbms13abc' with key 'dbms' gives 'abc'. Otherwise
		/// the search resumes past the key; returns empty when nothing fits.
		/// </summary>
		public string GetValueFromProfileInfo(string key)
		{
			int pos = 0;
			while ((pos != -1) && (pos < m_ProfileInfo.Length))
			{
				pos = m_ProfileInfo.IndexOf(key, pos);
				if (pos != -1)
				{
					pos += key.Length;
					if (m_ProfileInfo[pos] > '0' && m_ProfileInfo[pos] <= '9')
					{
						bool Convert_Error = false;
						int lenLen = m_ProfileInfo[pos] - '0';
						pos++;
						int len;
						for (int Loop = 0; Loop < lenLen; Loop++)
						{
							if (m_ProfileInfo[pos + Loop] == 0x00)
								return "";
							if (m_ProfileInfo[pos + Loop] < '0' || m_ProfileInfo[pos+Loop] > '9')
							{
								Convert_Error = true;
								pos += Loop;
								break;
							}
						}
						if (Convert_Error == false)
						{
							len = Convert.ToInt32(m_ProfileInfo.Substring(pos, lenLen));
							return m_ProfileInfo.Substring(pos + lenLen, len);
						}
					}
				}
				else
					return "";
			}

			return "";
		}
		/// <summary>
		/// Writes key, the digit count of value's length, the length, then value: 'abc' gives
		/// key+'13abc', and a 12-character value gives key+'212'+value. A null key or a null or
		/// empty value gives an empty string.
		/// </summary>
		public string FormatValue(string key, string value)
		{
			if (key == null || value == null)
				return "";

			int lenLen = 1;
			int i = value.Length;
			if (i <= 0)
				return "";

			while ((i / 10) != 0)
			{
				lenLen++;
				i = i / 10;
			}
			return key + lenLen.ToString() + value.Length.ToString() + value;
		}

		/// <summary>
		/// Reads comma-separated key=value pairs. A single-quoted value keeps its commas, loses its
		/// quotes and keeps a doubled '' as two characters. Repeated keys overwrite.
		/// Database='pb',PROVIDERSTRING='Server=x;Port=1' stores Database, PROVIDERSTRING, Server
		/// and Port.
		/// </summary>
		public void ParseDBParam(string dbparam)
		{
			if (dbparam != null)
			{
				int i = 0;
				int j;
				int EndPos;
				int len;
				int SkipLen;
				string paramStr = dbparam;

				EndPos = dbparam.Length;
				len = 0;
				SkipLen = 0;
				while (SkipLen < EndPos)
				{
					bool Find_Key = false;
					bool In_Quote = false;
					len = 0;
					while ((len < paramStr.Length) && ((paramStr[len] == ' ') || (paramStr[len] == ',')))
					{
						SkipLen++;
						len++;
					}
					paramStr = paramStr.Substring(len);
					if (paramStr.Length == 0)
						break;

					len = 0;
					i = 0;
					j = 0;
					// Scans to '='; spaces followed by more key text stay in the key, spaces just
					// before '=' do not.
					do
					{
						if (paramStr[len] == ' ')
						{
							for (; paramStr[len] == ' '; len++)
								j++;

							if (paramStr[len] != '=')
								i += j;
							else
								Find_Key = false;
						}
						else if (paramStr[len] == '=')
							Find_Key = true;
						else
						{
							len++;
							i++;
						}
					} while (Find_Key == false && len < paramStr.Length);

					if (paramStr.Length <= len)
						break;

					string key = paramStr.Substring(0, i);
					paramStr = paramStr.Substring(i);
					SkipLen += i;

					len = 0;
					// Skips '=', spaces and an opening quote; after the quote, spaces belong to
					// the value.
					while ((len < paramStr.Length) && ((paramStr[len] == '=') || ((paramStr[len] == ' ') && (In_Quote == false)) || ((paramStr[len] == '\'') && (In_Quote == false))))
					{
						if (paramStr[len] == '\'')
						{
							len++;
							SkipLen++;
							In_Quote = !In_Quote;
						}
						else
						{
							SkipLen++;
							len++;
						}
					}

					paramStr = paramStr.Substring(len);
					i = 0;
					len = 0;
					while ((SkipLen < EndPos) && (paramStr[len] != ',' || In_Quote == true) && paramStr[len] != '\0')
					{
						if (paramStr[len] == '\'')
						{
							len++;
							SkipLen++;
							if (SkipLen < EndPos)
							{
								if (paramStr[len] != '\'')
								{
									In_Quote = !In_Quote;
									if (In_Quote)
										i++;
								}
								else
								{
									i += 2;
									len++;
									SkipLen++;
								}
							}
						}
						else
						{
							len++;
							i++;
							SkipLen++;
						}
					}

					string value = paramStr.Substring(0, i);
					m_dicParamValue[key] = value;
					paramStr = paramStr.Substring(len);
				}
			}
			// Also runs when dbparam is null, on existing entries; parts without '=' are skipped,
			// and keys and values are trimmed.
			if (m_dicParamValue.ContainsKey("PROVIDERSTRING"))
			{
				string[] providerStrings = m_dicParamValue["PROVIDERSTRING"].Split(';');
				foreach(string providerString in providerStrings)
				{
					if (providerString.Length > 0)
					{
						int i = providerString.IndexOf('=');
						if (i < 0)
							continue;
						string key = providerString.Substring(0, i);
						string value = providerString.Substring(i+1);
						key = key.Trim();
						value = value.Trim();
						m_dicParamValue[key] = value;
					}
				}
			}
		}
	}
}
