/*
 * Keeps named property values in a dictionary and announces each write through PropertyChanged, so
 * bound views can refresh.
 */
namespace QuavaVex {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Dynamic;

    public sealed partial class DynamicObject : System.Dynamic.DynamicObject, ICustomTypeDescriptor, INotifyPropertyChanged {
        #region Static Variables
        static int s_propCounter = 1;
        #endregion

        #region Variables
        readonly List<Type> _types;
        IDictionary<string, object> _properties;
        IDictionary<string, List<Attribute>> _attributes;
        private PropertyChangedEventHandler _propertyChanged;
        #endregion

        /// <summary>
        /// The explicit accessors add and remove handlers on the private delegate that the indexer
        /// invokes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add { this._propertyChanged += value; }
            remove { this._propertyChanged -= value; }
        }

        #region Methods

        /// <summary>
        /// Reading a missing name fails the same way the dictionary lookup does. Writing adds or
        /// overwrites the value, then raises PropertyChanged with that name, even when the value is
        /// unchanged.
        /// </summary>
        public object this[string property_name] {
            get { return this._properties[property_name]; }
            set {
                this._properties[property_name] = value;
                if (this._propertyChanged != null)
                    this._propertyChanged(this, new PropertyChangedEventArgs(property_name));
            }
        }
        #endregion
    }
}
