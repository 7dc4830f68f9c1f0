/*
 * Plain data holders for bosses, equipment and exclusive items sit beside WorldData, which wraps
 * one text blob in Data and reads fields out of it. DataList splits the blob into sections on each
 * read. Each keyed property then calls GetByKey on one section by index: 1 for the header values,
 * 2 for hero articles, 3 for bag articles and 4 for Code. Head and Img build image file paths from
 * Profession. Data must be set and hold at least five sections before any keyed property is read,
 * because each one indexes DataList directly.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BelneDor
{
	public class Boss
	{
		public string Key { get; set; }

		public string Name { get; set; }

		public string Beckon { get; set; }

		public string DropOut { get; set; }
	}

	public class Equip
	{
		public string Key { get; set; }

		public string Name { get; set; }

		public string Quality { get; set; }

		public string Attribute { get; set; }

		public string Level { get; set; }

		public string Origin { get; set; }

		public string Exclusive { get; set; }

		/// <summary>
		/// Type is the only non-string member among these holder classes.
		/// </summary>
		public int Type { get; set; }
	}

	public class Exclusive
	{
		public string Key { get; set; }

		public string HeroKey { get; set; }

		public string EquipKey { get; set; }

		public string Name { get; set; }

		public string Effect { get; set; }
	}

	public class WorldData
	{
		public DateTime Time { get; set; }

		public string Path { get; set; }

		/// <summary>
		/// Setting null stores an empty string instead. The backing field stays null until the
		/// first assignment.
		/// </summary>
		public string Data
		{
			get
			{
				return this.data;
			}
			set
			{
				this.data = value;
				if (this.data == null)
				{
					this.data = "";
				}
			}
		}

		/// <summary>
		/// Splits afresh on every read with StringSplitOptions.None, so empty sections are kept and
		/// each index keeps its meaning. With a separator S, "aSSb" gives "a", "" and "b". If Split
		/// throws, as it does while the backing field is still null, the catch returns null.
		/// </summary>
		public string[] DataList
		{
			get
			{
				string[] array = null;
				try
				{
					array = this.Data.Split(new string[]
					{
						global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1136)
					}, StringSplitOptions.None);
				}
				catch (Exception)
				{
				}
				return array;
			}
		}

		/// <summary>
		/// The path is the startup folder, a fixed prefix, Profession and a fixed suffix. Head and
		/// Img differ only in that suffix. Any failure, including a missing file or an empty
		/// Profession, returns null rather than throwing, so callers must handle null.
		/// </summary>
		public Image Head
		{
			get
			{
				Image image = null;
				try
				{
					image = Image.FromFile(Application.StartupPath + global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1254) + this.Profession + global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1274));
				}
				catch (Exception)
				{
				}
				return image;
			}
		}

		public Image Img
		{
			get
			{
				Image image = null;
				try
				{
					image = Image.FromFile(Application.StartupPath + global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1254) + this.Profession + global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1286));
				}
				catch (Exception)
				{
				}
				return image;
			}
		}

		public string GameID
		{
			get
			{
				// The header values GameID, GameVersion, CompatibilityVersion, Level and
				// Experience come from section 1 with removecode false, so they are returned
				// exactly as found.
				return this.GetByKey(this.DataList[1], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1300), false);
			}
		}

		public string GameVersion
		{
			get
			{
				return this.GetByKey(this.DataList[1], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1316), false);
			}
		}

		public string CompatibilityVersion
		{
			get
			{
				return this.GetByKey(this.DataList[1], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1332), false);
			}
		}

		public string Profession
		{
			get
			{
				// Profession is the only header value cleaned with removecode true. Its cleaned
				// value goes straight into the Head and Img file paths.
				return this.GetByKey(this.DataList[1], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1348), true);
			}
		}

		public string Level
		{
			get
			{
				return this.GetByKey(this.DataList[1], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1360), false);
			}
		}

		public string Experience
		{
			get
			{
				return this.GetByKey(this.DataList[1], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1372), false);
			}
		}

		public string HeroArticle1
		{
			get
			{
				// Hero articles come from section 2. Bag articles 1 to 6 use the same six keys
				// against section 3, so a key's meaning depends on which section it is searched
				// in.
				return this.GetByKey(this.DataList[2], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1406), true);
			}
		}

		public string HeroArticle2
		{
			get
			{
				return this.GetByKey(this.DataList[2], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1422), true);
			}
		}

		public string HeroArticle3
		{
			get
			{
				return this.GetByKey(this.DataList[2], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1438), true);
			}
		}

		public string HeroArticle4
		{
			get
			{
				return this.GetByKey(this.DataList[2], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1454), true);
			}
		}

		public string HeroArticle5
		{
			get
			{
				return this.GetByKey(this.DataList[2], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1470), true);
			}
		}

		public string HeroArticle6
		{
			get
			{
				return this.GetByKey(this.DataList[2], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1486), true);
			}
		}

		public string BagArticle1
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1406), true);
			}
		}

		public string BagArticle2
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1422), true);
			}
		}

		public string BagArticle3
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1438), true);
			}
		}

		public string BagArticle4
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1454), true);
			}
		}

		public string BagArticle5
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1470), true);
			}
		}

		public string BagArticle6
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1486), true);
			}
		}

		public string BagArticle7
		{
			get
			{
				// Bag articles 7 to 16 use keys that have no hero counterpart.
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1502), true);
			}
		}

		public string BagArticle8
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1518), true);
			}
		}

		public string BagArticle9
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1534), true);
			}
		}

		public string BagArticle10
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1550), true);
			}
		}

		public string BagArticle11
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1568), true);
			}
		}

		public string BagArticle12
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1586), true);
			}
		}

		public string BagArticle13
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1604), true);
			}
		}

		public string BagArticle14
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1622), true);
			}
		}

		public string BagArticle15
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1640), true);
			}
		}

		public string BagArticle16
		{
			get
			{
				return this.GetByKey(this.DataList[3], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1658), true);
			}
		}

		public string Code
		{
			get
			{
				// Code is the only value read from section 4.
				return this.GetByKey(this.DataList[4], global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1676), false);
			}
		}

		/// <summary>
		/// Returns the text between the first occurrence of key and the next end marker after it.
		/// For example, a key of length 3 found at index 4 starts the value at 7; an end marker at
		/// 12 gives Substring(7, 5). A missing key gives an empty string, and so does a missing end
		/// marker, where Substring throws.
		/// </summary>
		private string GetByKey(string text, string key, bool removecode)
		{
			string value = "";
			try
			{
				// An ordinal search keeps culture settings from changing matches. Only the first
				// occurrence counts, so a repeated key yields the earlier value.
				int start = text.IndexOf(key, StringComparison.Ordinal);
				if (start < 0)
				{
					return value;
				}
				// Moves start past the key so the key text is not part of the value.
				start += key.Length;
				// The end marker search begins after the key, so a marker that appears earlier in
				// the text or inside the key is ignored.
				int end = text.IndexOf(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1692), start, StringComparison.Ordinal);
				value = text.Substring(start, end - start);
				if (removecode)
				{
					// Every match of the pattern is removed from the extracted value. A value that
					// is all matches comes back empty.
					value = Regex.Replace(value, global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1698), "");
				}
			}
			catch (Exception)
			{
			}
			return value;
		}

		/// <summary>
		/// Backing field for Data. It is null until Data is first assigned.
		/// </summary>
		private string data;
	}
}
