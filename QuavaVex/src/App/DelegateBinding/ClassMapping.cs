/*
 * Bundles a target type with three string-keyed dictionaries that hold the names, types and order
 * indexes of its elements. All four are plain get/set properties with no checks. The object holds
 * only what callers assign, and nothing ties the dictionaries' keys together.
 */
namespace App.DelegateBinding {
    
    
    /// <summary>
    /// Класс, являющийся интерфейсом с типами.
    /// </summary>
    internal sealed class ClassMapping {
        
        private System.Type _classType;
        
        /// <summary>
        /// Null until assigned. Every setter here stores the given reference, not a copy, so later
        /// edits to the caller's dictionary show through.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> _xmlNames;
        
        private System.Collections.Generic.Dictionary<string, System.Type> _xmlTypes;
        
        /// <summary>
        /// Order indexes are plain ints, with no check on their range or uniqueness.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> _xmlOrder;
        
        /// <summary>
        /// Целевой тип класса для сериализации или десериализации.
        /// </summary>
        public System.Type ClassType {
            get {
                return this._classType;
            }
            set {
                this._classType = value;
            }
        }
        
        /// <summary>
        /// Словарь имён элементов.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> XmlNames {
            get {
                return this._xmlNames;
            }
            set {
                this._xmlNames = value;
            }
        }
        
        /// <summary>
        /// Словарь типов элементов.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, System.Type> XmlTypes {
            get {
                return this._xmlTypes;
            }
            set {
                this._xmlTypes = value;
            }
        }
        
        /// <summary>
        /// Словарь индексов элементов.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, int> XmlOrder {
            get {
                return this._xmlOrder;
            }
            set {
                this._xmlOrder = value;
            }
        }
    }
}
