/*
 * Holds a list view item copy with its current and default positions and a checked flag, orders
 * such records by default position, and swaps three group names for localized text.
 */
using System.Collections.Generic;
using Ac.Mui;
using ListViewItem = System.Windows.Forms.ListViewItem;

namespace QuadeNix.Revit.Extentions.Common.Controls
{
  public class ListViewFieldsOrderListClass(
    ListViewItem clone,
    int currentIndex,
    int defaultIndex,
    bool check)
  {
    public ListViewItem clone = clone;
    public int currentIndex = currentIndex;
    public int defaultIndex = defaultIndex;

    public bool check = check;
  }


  public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
  {
    public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
    {
      // Sorts ascending by default position, so records with equal default indexes compare as 0.
      return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
  }

  public class ListViewFieldsTranslation
  {
    public static string TranslateGroupField(string value)
    {
      // English input is returned unchanged, skipping the lookups.
      if (Localization.Language == "en") return value;

      if (value == "Identity Data") return Localization.GetString("labelIdentityData", "Identity Data.");
      if (value == "Other") return Localization.GetString("labelOther", "Other.");
      if (value == "Graphics") return Localization.GetString("labelGraphics", "Graphics.");
      // Any other name passes through untranslated.
      return value;
    }
  }
}
