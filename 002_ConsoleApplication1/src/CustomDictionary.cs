/*
 * Stores members set through dynamic syntax in a dictionary keyed by the lowercased member name,
 * so reads ignore letter case.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace ConsoleApplication1
{
    public class CustomDictionary : DynamicObject
    {
        private Dictionary<string, object> internalDictionary = new Dictionary<string, object>();

        public int Count
        {
            get { return internalDictionary.Count; }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            // An unknown name returns false, which the C# binder turns into a
            // RuntimeBinderException.
            return internalDictionary.TryGetValue(binder.Name.ToLower(), out result);
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            internalDictionary[binder.Name.ToLower()] = value;
            return true;
        }
    
    }
}
