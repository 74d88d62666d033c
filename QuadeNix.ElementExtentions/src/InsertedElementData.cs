/*
 * Holds pairs linking a Revit element to an element inserted for it; pairs are added one at a time
 * and removed by the inserted element's UniqueId.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace QuadeNix.ElementExtentions.StorageClasses;

public class InsertedElementData
{
    public List<InsertedElementDataItem> Items;
    public InsertedElementData()
    {
        Items = new List<InsertedElementDataItem>();
    }

    public InsertedElementDataItem AddItem(Element RelatedElement,Element InsertedElement)
    {
        InsertedElementDataItem item = new InsertedElementDataItem();
        item.RelatedElement = RelatedElement;
        item.InsertedElement = InsertedElement;
        // Goes through the other overload so that Items, a public field that may have been set to
        // null, is recreated before the add.
        AddItem(item);

        return item;
    }

    public void AddItem(InsertedElementDataItem item)
    {
        if(Items == null){
            Items = new List<InsertedElementDataItem>();
        }

        Items.Add(item);
    }

    public void Delete(Element Inserted)
    {
        if(Items != null){
            foreach(InsertedElementDataItem item in Items){
                if(item.InsertedElement.UniqueId == Inserted.UniqueId){
                    // Returning right after Remove ends the foreach before it moves on over the
                    // changed list, which would throw; only the first match is removed.
                    Items.Remove(item);
                    return;
                }
            }
        } 
    }
}
