/*
 * Read-only wrapper that gives the key and value strings of a KeyValuePairTO. The imported generic
 * KeyValuePair<TKey,TValue> differs in arity, so the plain name here means this class.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
    public class KeyValuePair {
        private GameConfig root;
        public KeyValuePairTO keyValuePairTO;
        public KeyValuePair(GameConfig root, KeyValuePairTO keyValuePairTO) { 
            this.root = root;
            if (keyValuePairTO != null) Populate(keyValuePairTO);
        }
        public string key {
            get {
                return keyValuePairTO.key;
            }
        }

        public string value {
            get {
                return keyValuePairTO.value;
            }
        }

        /// <summary>
        /// With a null record, keyValuePairTO stays null and key and value have nothing to read.
        /// </summary>
        public static KeyValuePair CreateAndPopulate(GameConfig root, KeyValuePairTO keyValuePairTO) {
            KeyValuePair newClass = new KeyValuePair(root, keyValuePairTO);
            newClass.Populate(keyValuePairTO);
            return newClass;
        }
        public void Populate(KeyValuePairTO keyValuePairTO) {
            this.keyValuePairTO = keyValuePairTO;
        }

  } // end class 
} // end package
