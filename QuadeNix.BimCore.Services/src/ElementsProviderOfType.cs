/*
 * Returns a Revit document's elements for a Type set at construction, passing that document and
 * Type to a collector helper on each Provide call.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

using QuadeNix.Common.ValueProviders.Interfaces;
using QuadeNix.ElementUtils;

namespace QuadeNix.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Nothing is cached here, so each call queries the document again.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
