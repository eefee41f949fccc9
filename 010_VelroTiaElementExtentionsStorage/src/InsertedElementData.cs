/*
 * Keeps a list of items, each pairing a related element with an inserted element, and lets callers
 * add items or remove one by the inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace VelroTia.ElementExtentions.StorageClasses
{
    /// <summary>
    /// Support a 1:n inserted<=>element relationship
    /// </summary>
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            // Goes through the single-item overload so the null-list check applies here too.
            AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field, so it may have been set to null after construction.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }

            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if(Items != null)
            {
                foreach(InsertedElementDataItem i in Items)
                {
                    // Elements are matched by UniqueId rather than by reference, and only the
                    // first match is removed.
                    if(i.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(i);
                        // Returning right after Remove stops the enumeration, which would throw if
                        // it continued over the changed list.
                        return;
                    }
                }
            }
        }
    }
}
