using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Kernel.Data {
    /// <summary>
    /// An object of the data model. Its values are kept by attribute code and are also shown to data
    /// binding as properties of those names; its links and relations are kept by their codes.
    /// The values a class sets in its constructor are its defaults and give each attribute's type.
    /// </summary>
    public class DMObject : CustomTypeDescriptor {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        internal readonly Dictionary<string, DMLink> Links = new Dictionary<string, DMLink>();
        internal readonly Dictionary<string, DMObjectList> Relations = new Dictionary<string, DMObjectList>();
        internal DataManager DataManager;
        internal DMObjectList List;

        /// <summary>The object whose relation holds this one; null for a DataManager collection.</summary>
        public DMObject Owner {
            get { return List.Owner; }
        }

        public object GetValue(string aCode) {
            object value;
            Values.TryGetValue(aCode, out value);
            return value;
        }

        /// <summary>The attribute's type: that of its value (the class's default until one is read), else string.</summary>
        internal System.Type GetValueType(string aCode) {
            return (GetValue(aCode) ?? "").GetType();
        }

        /// <summary>Sets the value through the DataManager, as an undoable modification.</summary>
        public void SetValue(string aCode, object aValue) {
            DataManager.SetValue(this, aCode, aValue);
        }

        public DMLink GetLink(string aCode) {
            DMLink link;
            if (!Links.TryGetValue(aCode, out link)) {
                Links[aCode] = link = new DMLink();
            }
            return link;
        }

        public DMObjectList GetObjects(string aCode) {
            DMObjectList list;
            if (!Relations.TryGetValue(aCode, out list)) {
                Relations[aCode] = list = new DMObjectList(this, aCode);
            }
            return list;
        }

        public override PropertyDescriptorCollection GetProperties() {
            return new PropertyDescriptorCollection(Values.Keys.Select(code => new ValueDescriptor(code, GetValueType(code))).ToArray());
        }

        public override string ToString() {
            return string.Format("{0} \"{1}\"", GetType().Name, GetValue("Name"));
        }

        #region ValueDescriptor
        private class ValueDescriptor : PropertyDescriptor {
            private readonly System.Type FType;

            public ValueDescriptor(string aCode, System.Type aType) : base(aCode, null) {
                FType = aType;
            }

            public override System.Type ComponentType { get { return typeof(DMObject); } }
            public override bool IsReadOnly { get { return false; } }
            public override System.Type PropertyType { get { return FType; } }
            public override bool CanResetValue(object aComponent) { return false; }
            public override void ResetValue(object aComponent) { }
            public override bool ShouldSerializeValue(object aComponent) { return false; }

            public override object GetValue(object aComponent) {
                return ((DMObject)aComponent).GetValue(Name);
            }

            public override void SetValue(object aComponent, object aValue) {
                ((DMObject)aComponent).SetValue(Name, aValue);
            }
        }
        #endregion ValueDescriptor
    }

    public class DMLink {
        public DMObject Object { get; internal set; }
    }

    /// <summary>A DataManager collection, or the relation of its Owner named by Code.</summary>
    public class DMObjectList : List<DMObject> {
        internal DMObjectList(DMObject aOwner, string aCode) {
            Owner = aOwner;
            Code = aCode;
        }

        public DMObject Owner { get; private set; }
        public string Code { get; private set; }

        public DMObject First {
            get { return (Count > 0) ? this[0] : null; }
        }
    }
}
