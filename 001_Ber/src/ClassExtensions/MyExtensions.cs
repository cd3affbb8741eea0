/*
 * Collects stateless extension helpers: freezing grids and styling grid cells, walking tree and
 * grid contents, copying and comparing Entity Framework entities by reflection, and formatting
 * numbers and dates with the hu-HU culture. It also trims and pads strings, rounds half away from
 * zero, and tests date ranges. The entity helpers share one rule. They read only public instance
 * properties declared on the runtime type itself and skip navigation members (EntityReference<>,
 * EntityCollection<> and entity-typed properties), so only scalar values move. Most amount
 * formatters pass values through Kerekit first, so halves round away from zero before printing.
 * Only GetMaxLengthFromDBGalnodor touches outside state, reading the shared database context's
 * metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Objects.DataClasses;
using System.Reflection;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Drawing;
using Ber;

namespace ClassExtensions
{
  public static class MyExtensions
  {
    #region Freez - Melt
    /// <summary>
    /// Suspends layout and hides scroll bars during bulk updates; pair each call with Melt, which
    /// resumes layout.
    /// </summary>
    public static void Freez(this DataGridView gridView)
    {
      gridView.SuspendLayout();
      gridView.ScrollBars = ScrollBars.None;
    }

    /// <summary>
    /// Resumes layout and always shows both scroll bars, whatever setting the grid had before
    /// Freez.
    /// </summary>
    public static void Melt(this DataGridView gridView)
    {
      gridView.ResumeLayout();
      gridView.ScrollBars = ScrollBars.Both;
    }
    #endregion



    #region EntityObject-re bonyolult
    /// <summary>
    /// Creates a new instance of the entity's runtime type with its parameterless constructor and
    /// copies each writable scalar property declared on that type; inherited members such as
    /// EntityKey and all navigation properties stay at their defaults in the copy.
    /// </summary>
    public static EntityObject Clone(this EntityObject Entity)
    {
      Type SrcType = Entity.GetType();

      object newObj = Activator.CreateInstance(SrcType);
      foreach (PropertyInfo Property in SrcType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty))
      {
        // Navigation members are excluded, so the copy gets no references to the source's related
        // objects or collections.
        if (!(Property.PropertyType.IsGenericType && Property.PropertyType.GetGenericTypeDefinition() == typeof(EntityReference<>)) &&
            !(Property.PropertyType.IsGenericType && Property.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>)) &&
            !(Property.PropertyType.IsSubclassOf(typeof(EntityObject))) &&
             Property.CanWrite)
        {
          Property.SetValue(newObj, Property.GetValue(Entity, null), null);
        }
      }
      return (EntityObject)newObj;
    }

    /// <summary>
    /// Overwrites the target's scalar properties with the source's values, taking the property list
    /// from the source's runtime type; the target must have a non-null EntityKey, because its key
    /// members are read on every pass.
    /// </summary>
    public static void Copy(this EntityObject Entity, EntityObject Source)
    {
      Type SrcType = Source.GetType();

      foreach (PropertyInfo Property in SrcType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty))
      {
        // Key names come from the target's EntityKey, so a key member named "Id" keeps the
        // target's own Id value.
        if (Entity.EntityKey.EntityKeyValues.Any(ekm => ekm.Key == Property.Name))
          continue;//Kihagyjuk az azonoságjegyet, mert annak íráshiba dob

        if (!(Property.PropertyType.IsGenericType && Property.PropertyType.GetGenericTypeDefinition() == typeof(EntityReference<>)) &&
            !(Property.PropertyType.IsGenericType && Property.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>)) &&
            !(Property.PropertyType.IsSubclassOf(typeof(EntityObject))) &&
             Property.CanWrite)
        {


          Property.SetValue(Entity, Property.GetValue(Source, null), null);
        }
      }
    }

    /// <summary>
    /// Works like Copy, but source and target may be different entity types: each source property
    /// is matched by name on the target, and names the target lacks are passed over. A null
    /// EntityKey or key list on the target skips the key check.
    /// </summary>
    public static void CopyDifferentType(this EntityObject Entity, EntityObject Source)
    {
      Type SrcType = Source.GetType();

      foreach (PropertyInfo SrcProperty in SrcType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty))
      {
        //Kihagyjuk az azonoságjegyet, mert annak íráshiba dob
        if (Entity.EntityKey != null && Entity.EntityKey.EntityKeyValues != null && Entity.EntityKey.EntityKeyValues.Any(ekm => ekm.Key == SrcProperty.Name))
          continue;

        if (!(SrcProperty.PropertyType.IsGenericType && SrcProperty.PropertyType.GetGenericTypeDefinition() == typeof(EntityReference<>)) &&
            !(SrcProperty.PropertyType.IsGenericType && SrcProperty.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>)) &&
            !(SrcProperty.PropertyType.IsSubclassOf(typeof(EntityObject))))
        {
          // GetProperty with a bare name finds public properties of the target including inherited
          // ones, so a name may match a member declared on a base class.
          var eredeti = Entity.GetType().GetProperty(SrcProperty.Name);
          if (eredeti != null && SrcProperty.CanWrite)
            eredeti.SetValue(Entity, SrcProperty.GetValue(Source, null), null);
        }
      }
    }
    #endregion

    #region Entity-ként kezelt generikus típussal bonyolult
    /// <summary>
    /// Returns the name of the first scalar property, in the declaration order of e1's type, whose
    /// values differ between the two entities, or "" when none differ; names in kivetelek are never
    /// reported. Values are compared by their ToString text, and e2 must expose the same properties
    /// as e1's type. Example: properties Nev "A" versus "B" give "Nev".
    /// </summary>
    public static string Compare(this EntityObject e1, EntityObject e2, List<string> kivetelek)
    {
      Type SrcType = e1.GetType();

      foreach (PropertyInfo Property in SrcType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty))
      {
        if (!(Property.PropertyType.IsGenericType && Property.PropertyType.GetGenericTypeDefinition() == typeof(EntityReference<>)) &&
            !(Property.PropertyType.IsGenericType && Property.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>)) &&
            !(Property.PropertyType.IsSubclassOf(typeof(EntityObject))))
        {
          object value1 = Property.GetValue(e1, null);
          object value2 = Property.GetValue(e2, null);

          // Two nulls count as equal; one null against a value counts as a difference unless the
          // name is excepted.
          if (value1 != null || value2 != null)
          {
            if ((!kivetelek.Contains(Property.Name) && (value1 == null || value2 == null)))
            {
              return Property.Name;
            }
            else if (!kivetelek.Contains(Property.Name) && value1.ToString() != value2.ToString())
            {
              return Property.Name;
            }
          }
        }
      }

      return "";
    }

    /// <summary>
    /// Looks up the MaxLength facet of a string property in the conceptual model of the shared
    /// database context, matching the entity by its runtime class name only. Returns Int32.MaxValue
    /// when no string property matches or when any step throws.
    /// </summary>
    public static int GetMaxLengthFromDBGalnodor(this EntityObject entityObject, string entityProperty)
    {
      try
      {
        int returnValue = Int32.MaxValue;
        DBGalnoDorEntities DB = Adatbazis.DB.DbGalnoDor;
        var meta = DB.MetadataWorkspace.GetItems(DataSpace.CSpace)
          .Where(m => m.BuiltInTypeKind == BuiltInTypeKind.EntityType);
        // SelectMany flattens the properties of every entity type, filtered by declaring class,
        // name and String type; only the first match's facet value is converted and returned.
        var result = meta.SelectMany(
          meta1 => (meta1 as EntityType).Properties
                                   .Where(p => p.DeclaringType.Name == entityObject.GetType().Name && p.Name == entityProperty && p.TypeUsage.EdmType.Name == "String"
                                                                             ), (meta2, p) => p.TypeUsage.Facets["MaxLength"].Value);
        if (result.Count() > 0)
          returnValue = Convert.ToInt32(result.First());

        return returnValue;
      }
      catch
      {
        return Int32.MaxValue;
      }
    }
    #endregion

    #region Dictionary ToArray()[number] bővítése Extensionnel  
    /// <summary>
    /// Reads the element at a 1-based position from the array stored under key: index 2 on {10, 20}
    /// gives 20, index 3 gives null, and a missing key also gives null.
    /// </summary>
    public static decimal? GetValueOrNull(this Dictionary<string, decimal[]> dict,string key, int onebasedIndex)
    {
      if (dict.ContainsKey(key))
      {
        decimal[] values = dict[key];
        if (values.Count() >= onebasedIndex)
          return values[onebasedIndex - 1];
        else
          return null;
      }
      else
        return null;
    }
    /// <summary>
    /// Uses the same lookup as GetValueOrNull, but returns 0 wherever that method returns null.
    /// </summary>
    public static decimal GetValueOrZero(this Dictionary<string, decimal[]> dict, string key, int onebasedIndex)
    {
      if (dict.ContainsKey(key))
      {
        decimal[] values = dict[key];
        if (values.Count() >= onebasedIndex)
          return values[onebasedIndex - 1];
        else
          return 0;
      }
      else
        return 0;
    }
    #endregion
    #region TreeView Összes Node visszaadása
    /// <summary>
    /// Appends the node, then each descendant depth-first, so a parent always comes before its
    /// children in the list.
    /// </summary>
    public static void NodesRecursive(TreeNode oParentNode, ref List<TreeNode> nodes)
    {
      nodes.Add(oParentNode);
      foreach (TreeNode oSubNode in oParentNode.Nodes)
      {
        NodesRecursive(oSubNode, ref nodes);
      }
    }
    /// <summary>
    /// Returns every node of the tree in pre-order, root by root, as a list that is built
    /// immediately.
    /// </summary>
    public static IEnumerable<TreeNode> AllNodes(this TreeView input)
    {
      List<TreeNode> nodes = new List<TreeNode>();
      foreach (TreeNode oNode in input.Nodes)
      {
        NodesRecursive(oNode, ref nodes);
      }
      return nodes;
    }
    #endregion

    #region DataGridView Összes Cell visszaadása
    /// <summary>
    /// Collects cells row by row, left to right within each row, including the new-row line when
    /// the grid shows one.
    /// </summary>
    public static List<DataGridViewCell> AllCells(this DataGridView gridView)
    {
      List<DataGridViewCell> cells = new List<DataGridViewCell>();
      foreach (DataGridViewRow row in gridView.Rows)
      {
        foreach (DataGridViewCell cell in row.Cells)
        {
          cells.Add(cell);
        }
      }
      return cells;
    }
    /// <summary>
    /// Returns the first cell, in row-major order, whose Tag has the same ToString text as the
    /// given tag, so an int tag 5 matches a string tag "5"; a null tag or no match gives null.
    /// </summary>
    public static DataGridViewCell FindCellbyTag(this DataGridView gridView, object Tag)
    {
      if (Tag == null)
        return null;

      foreach (DataGridViewRow row in gridView.Rows)
        foreach (DataGridViewCell cell in row.Cells)
        {
          if (cell.Tag != null && cell.Tag.ToString() == Tag.ToString())
            return cell;
        }

      return null;
    }
    /// <summary>
    /// Applies the same text match as FindCellbyTag to row tags, returning the first matching row
    /// or null.
    /// </summary>
    public static DataGridViewRow FindRowTag(this DataGridView gridView, object Tag)
    {
      if (Tag == null)
        return null;

      foreach (DataGridViewRow row in gridView.Rows)
      {
        if (row.Tag != null && row.Tag.ToString() == Tag.ToString())
          return row;
      }

      return null;
    }
    #endregion
    #region Ceollák beállítása
    /// <summary>
    /// With nemIrhato true, blanks the cell (value and error text cleared, black text, blank-field
    /// background) and locks it. With false, it only unlocks the cell and restores the window
    /// background, leaving the value and text color unchanged.
    /// </summary>
    public static void VakMezo(this DataGridViewCell mezo, bool nemIrhato)
    {
      if (nemIrhato)
      {
        mezo.Value = "";
        mezo.ErrorText = "";
        mezo.Style.ForeColor = Color.Black;
        mezo.Style.BackColor = GridViewControl.VakMezoSzin;
        mezo.ReadOnly = true;
      }
      else
      {
        mezo.ReadOnly = false;
        mezo.Style.BackColor = System.Drawing.SystemColors.Window;
      }
    }
    /// <summary>
    /// Colors the cell as computed; with CsakOlvashato true it uses the read-only background and
    /// locks the cell, otherwise the cell stays editable.
    /// </summary>
    public static void SzamitottMezo(this DataGridViewCell mezo, bool CsakOlvashato = false)
    {
      if (CsakOlvashato)
        mezo.Style.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
      else
        mezo.Style.BackColor = Allando.SzamoltNyomtatvanyHatterSzin;
      mezo.ReadOnly = CsakOlvashato;
    }

    #endregion
    #region String Bővítése Eszközökkel
    public static bool NotNullOrEmpty(this string s)
    {
      return s != null && s != "";
    }
    public static bool NullOrEmpty(this string s)
    {
      return s == null || s == "";
    }
    public static string ToStringHu(this decimal d, string format, IFormatProvider provider)
    {
      return d.ToString(format, provider);
    }
    public static string toStringOsszeg(this decimal d)
    {
      // Rounds half away from zero, then prints with no decimals and no group separators: 1234.5
      // gives "1235".
      return Kerekit(d).ToString("F0", new System.Globalization.CultureInfo("hu-HU"));
    }
    /// <summary>
    /// A null value prints as szelesseg spaces, so columns stay aligned with non-null values.
    /// </summary>
    public static string toStringHu(this decimal? d, int szelesseg = 0, int tizedesjegy = 0, bool Forint = false)
    {
      if (!d.HasValue)
        return "".PadLeft(szelesseg, ' ');
      return toStringHu(d.Value, szelesseg, tizedesjegy, Forint);
    }
    public static string toStringHu(this decimal d, int szelesseg = 0, int tizedesjegy = 0, bool Forint = false)
    {

      // The "N" format with hu-HU groups thousands and uses a decimal comma; the Replace turns any
      // remaining dot into a comma. Example: 1234.5 with tizedesjegy 1 and szelesseg 10 gives "1
      // 234,5" padded left to 10 characters, and Forint appends " Ft" after the padding.
      string ret = d.ToString("N" + tizedesjegy.ToString(), System.Globalization.CultureInfo.CreateSpecificCulture("hu-HU"));
      ret = ret.Replace(".", ",");

      ret = ret.PadLeft(szelesseg, ' ');
      ret = Forint ? ret += " Ft" : ret;

      return ret;
    }
    public static string toStringOsszeg(this decimal? d)
    {
      // A null amount prints as "0".
      return Kerekit(d ?? 0).ToString("F0", new System.Globalization.CultureInfo("hu-HU"));
    }
    /// <summary>
    /// Null and zero both give an empty string; any other value goes to the non-nullable overload.
    /// </summary>
    public static string toStringOsszegUres(this decimal? d, short tizedesjegy = 0, bool kerekit = true)
    {
      if (!d.HasValue || (d == 0 && d != null))
        return "";

      return toStringOsszegUres(d ?? 0, tizedesjegy, kerekit);
    }
    /// <summary>
    /// Zero prints as "". With kerekit, the value is first rounded to a whole number, so
    /// tizedesjegy only adds zeros: 12.5 with tizedesjegy 2 gives "13,00", while without kerekit it
    /// gives "12,50".
    /// </summary>
    public static string toStringOsszegUres(this decimal d, short tizedesjegy = 0, bool kerekit = true)
    {
      if (d == 0)
        return "";

      if (kerekit)
        return Kerekit(d).ToString("F" + tizedesjegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
      else
        return d.ToString("F" + tizedesjegy.ToString(), new System.Globalization.CultureInfo("hu-HU"));
    }
    /// <summary>
    /// Prints without decimals and without a Kerekit pass; zero prints as "0", unlike
    /// toStringOsszegUres.
    /// </summary>
    public static string toStringNyomtatvany(this decimal d)
    {
      return d.ToString("F0", new System.Globalization.CultureInfo("hu-HU"));
    }
    public static string toStringNyomtatvany(this decimal? d)
    {
      if (!d.HasValue)
        return "";
      return toStringNyomtatvany(d ?? 0);
    }
    public static string toStringOsszeg(this int i)
    {
      return i.ToString();
    }
    public static string toStringOsszeg(this int? i)
    {
      if (!i.HasValue)
        return "";
      return i.Value.ToString();
    }
    /// <summary>
    /// Null gives an empty string; other dates print as four-digit year, two-digit month and
    /// two-digit day, separated by dots.
    /// </summary>
    public static string toStringSpecHu(this DateTime? d)
    {
      if (!d.HasValue)
        return "";
      return (d ?? DateTime.MinValue).ToString("yyyy.MM.dd");
    }
    public static string toStringSpecHu(this DateTime d)
    {
      return d.ToString("yyyy.MM.dd");
    }
    /// <summary>
    /// Returns the last hossz characters: "abcdef" with 2 gives "ef". A negative length gives "",
    /// and a length at or beyond the text length returns the text whole.
    /// </summary>
    public static string Right(this string szoveg, int hossz)
    {
      if (hossz < 0)
        return "";
      else if (hossz >= szoveg.Length)
        return szoveg;
      else
        return szoveg.Substring(szoveg.Length - hossz);
    }
    /// <summary>
    /// Returns the first hossz characters; null text or a negative length gives "".
    /// </summary>
    public static string Left(this string szoveg, int hossz)
    {
      if (hossz < 0 || szoveg == null)
        return "";
      else if (hossz >= szoveg.Length)
        return szoveg;
      return szoveg.Substring(0, hossz);
    }
    /// <summary>
    /// Ha hosszabb, mint ami megengedett akkor vágás
    /// Ha rövidebb akkor kiegészíti üres szóközökkel
    /// </summary>
    public static string FixHossz(this string szoveg, int hossz)
    {
      // Pads with spaces, then cuts, so the result is exactly hossz long: "abc" with 5 gives "abc
      // ", and "abcdef" with 3 gives "abc".
      if (hossz < 0 || szoveg == null)
        return "";
      szoveg = szoveg.PadRight(hossz, ' ');
      return szoveg.Substring(0, hossz);
    }
    /// <summary>
    /// Shortens text longer than hossz and marks the cut with a dot in place of the last kept
    /// character, unless that character is a space: "abcdef" with 4 gives "abc.", and "abc def"
    /// with 4 gives "abc ". Text that fits is returned unchanged, and hossz 0 gives "".
    /// </summary>
    public static string Levag(this string szoveg, int hossz)
    {
      if (hossz < 0)
        return "";
      else if (hossz >= szoveg.Length)
        return szoveg;

      string ret = szoveg.Substring(0, hossz);

      if (ret.Length == hossz && ret.Right(1) != " " && hossz > 0)
        ret = ret.Substring(0, hossz - 1) + ".";

      return ret;
    }
    #endregion

    #region Decimal értékek bővítése kerekítési lehetőséggel
    /// <summary>
    /// Rounds to a whole number with halves away from zero: 2.5 gives 3 and -2.5 gives -3, where
    /// Math.Round's default would give 2 and -2.
    /// </summary>
    public static decimal Kerekit(this decimal ertek)
    {
      return Math.Round(ertek, MidpointRounding.AwayFromZero);
    }
    /// <summary>
    /// A null value rounds as 0.
    /// </summary>
    public static decimal Kerekit(this decimal? ertek)
    {
      return Math.Round(ertek ?? 0, MidpointRounding.AwayFromZero);
    }
    /// <summary>
    /// Keeps null as null, unlike the Kerekit overload for decimal?.
    /// </summary>
    public static decimal? KerekitNull(this decimal? ertek)
    {
      if (!ertek.HasValue)
        return default(decimal?);
      return Math.Round(ertek ?? 0, MidpointRounding.AwayFromZero);
    }
    /// <summary>
    /// Negatív értéknél nulla eredményt ad vissza!
    /// </summary>
    public static decimal HaNegativLegyenNulla(this decimal ertek)
    {
      if (ertek < 0)
        return 0;
      return ertek;
    }
    #endregion


    #region Datumok (Nullable és nem Nullable típusokkal) Bővítése
    /// <summary>
    /// Tests the range inclusively at both ends; a null date is never in range.
    /// </summary>
    public static bool In(this DateTime? d, DateTime tol, DateTime ig)
    {
      if (!d.HasValue)
        return false;
      else if (d >= tol && d <= ig)
        return true;
      return false;
    }
    public static bool In(this DateTime d, DateTime tol, DateTime ig)
    {
      if (d >= tol && d <= ig)
        return true;
      return false;
    }
    /// <summary>
    /// Tests the range exclusively at both ends, so a date equal to tol or ig gives false.
    /// </summary>
    public static bool InExclude(this DateTime d, DateTime tol, DateTime ig)
    {
      if (d > tol && d < ig)
        return true;
      return false;
    }
    #endregion
    /// <summary>
    /// Lists each pair as "key - value" followed by a newline; an empty dictionary gives "".
    /// </summary>
    public static string ToStringAll(this Dictionary<string, string> dict)
    {
      string result = "";
      foreach (KeyValuePair<string, string> kv in dict)
      {
        result += kv.Key + " - " + kv.Value + "\n";
      }
      return result;
    }
    /// <summary>
    /// Counts calendar months between the two dates, ignoring the day and the order of the
    /// arguments: the last day of one month and the first day of the next give 1, as do a December
    /// and the following January.
    /// </summary>
    public static int MonthDifference(this DateTime lValue, DateTime rValue)
    {
      return Math.Abs((lValue.Month - rValue.Month) + 12 * (lValue.Year - rValue.Year));
    }
  }
}
