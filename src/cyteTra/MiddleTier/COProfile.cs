/*
 * Keeps named property values in a hashtable: Set writes them and the indexer reads them back.
 */
using System.Collections;
using cyteTra.Common;

namespace cyteTra.MiddleTier
{
    public class COProfile : IInfo
    {

        private Hashtable _ht = new Hashtable();

        public COProfile()
        {
        }

        public object this[string property]
        {
            // An unset property reads as null instead of throwing.
            get { return _ht[property]; }
        }

        public void Set(string property, object value)
        {
            // Setting a name again replaces its old value.
            _ht[property] = value;
        }
    }
}
