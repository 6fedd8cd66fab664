/*
 * Reads the XML data file into collections of DMObjects when constructed, records every later
 * change as an undoable CustomModification, and writes the file back on Save. Load walks each root
 * child as a collection: LoadObjects builds objects by element name through Classes, converts
 * attributes to each class's default types, recurses into relations and defers links until all Ids
 * are known. SetValue, CreateObject and DeleteObject each set FGroup first and then call Apply,
 * which does the change, records it and raises DataChanged. ModificationList undoes through the
 * stored actions and reports back through OnUndoModification.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Kernel.Data {
    /// <summary>
    /// Holds the data model loaded from an XML data file: collections (DM_...) of objects whose
    /// element names are their classes, values as XML attributes, links as child elements with a Ref
    /// to an object's Id, and relations as child elements holding objects. Every change goes through
    /// here as a modification that can be undone.
    /// </summary>
    public class DataManager {
        /// <summary>
        /// Maps the plain class name of every DMObject subclass in this assembly to its type;
        /// element names in the data file must match these names, or NewObject throws
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, System.Type> Classes = typeof(DMObject).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(DMObject))).ToDictionary(t => t.Name);
        private readonly Dictionary<string, DMObjectList> FCollections = new Dictionary<string, DMObjectList>();
        /// <summary>
        /// The group of the action under way; it must be set before Apply, so that every
        /// modification of one action shares this instance, which ModificationList.Undo compares by
        /// reference.
        /// </summary>
        private ModificationGroupDescriptor FGroup;

        public DataManager(string aFileName) {
            FileName = aFileName;
            Modifications = new ModificationList(this);
            // Loading in the constructor means a missing or malformed file makes the constructor
            // throw.
            Load();
        }

        public string FileName { get; private set; }
        public ModificationList Modifications { get; private set; }
        public event DataChangedEventHandler DataChanged;
        public event DataChangedEventHandler UndoModification;

        /// <summary>
        /// An unknown code creates an empty collection, which Save then writes as an empty element.
        /// </summary>
        public DMObjectList GetObjects(string aCode) {
            DMObjectList list;
            if (!FCollections.TryGetValue(aCode, out list)) {
                FCollections[aCode] = list = new DMObjectList(null, aCode);
            }
            return list;
        }

        #region Modifications
        public void SetValue(DMObject aObject, string aCode, object aValue) {
            object old = aObject.GetValue(aCode);
            // Equals also handles null; an unchanged value records nothing and raises no
            // DataChanged.
            if (!Equals(old, aValue)) {
                FGroup = new ModificationGroupDescriptor(string.Format("Change {0} of {1}", aCode, aObject));
                // If the attribute was absent, old is null, so undo stores null under the code
                // instead of removing it.
                Apply(aObject, aCode, () => aObject.Values[aCode] = aValue, () => aObject.Values[aCode] = old);
            }
        }

        /// <summary>Creates an object of class aClassName in the relation aCode of aOwner (a collection when aOwner is null).</summary>
        public DMObject CreateObject(DMObject aOwner, string aCode, string aClassName) {
            DMObjectList list = (aOwner == null) ? GetObjects(aCode) : aOwner.GetObjects(aCode);
            DMObject result = NewObject(aClassName, list);
            FGroup = new ModificationGroupDescriptor("Add " + aClassName);
            // For a collection aOwner is null, so the modification's Object is null and only Code
            // names the list.
            Apply(aOwner, aCode, () => list.Add(result), () => list.Remove(result));
            return result;
        }

        /// <summary>Deletes the object and clears every link to it, as one action.</summary>
        public void DeleteObject(DMObject aObject) {
            FGroup = new ModificationGroupDescriptor("Delete " + aObject);
            // Snapshots are taken because DataChanged handlers can call GetObjects, which adds
            // relations to dictionaries that a lazy walk would still be enumerating.
            foreach (DMObject o in AllObjects().ToList()) {
                foreach (KeyValuePair<string, DMLink> link in o.Links.Where(l => l.Value.Object == aObject).ToList()) {
                    Apply(o, link.Key, () => link.Value.Object = null, () => link.Value.Object = aObject);
                }
            }
            DMObjectList list = aObject.List;
            // The index is kept so that undo reinserts at the same place: deleting the second of
            // three units removes index 1, and undo inserts it back at 1. Undo runs newest first,
            // so the object returns before its links are restored.
            int index = list.IndexOf(aObject);
            Apply(list.Owner, list.Code, () => list.RemoveAt(index), () => list.Insert(index, aObject));
        }

        private void Apply(DMObject aObject, string aCode, Action aDo, Action aUndo) {
            // The change is done before it is recorded; if aDo throws, nothing is recorded or
            // raised.
            aDo();
            CustomModification modification = new CustomModification(aObject, aCode, FGroup, aUndo);
            Modifications.Add(modification);
            if (DataChanged != null) {
                DataChanged(modification);
            }
        }

        internal void OnUndoModification(CustomModification aModification) {
            if (UndoModification != null) {
                UndoModification(aModification);
            }
        }
        #endregion Modifications

        #region Data file
        private DMObject NewObject(string aClassName, DMObjectList aList) {
            DMObject result = (DMObject)Activator.CreateInstance(Classes[aClassName]);
            result.DataManager = this;
            result.List = aList;
            return result;
        }

        private IEnumerable<DMObject> AllObjects() {
            return FCollections.Values.SelectMany(AllObjects);
        }

        private static IEnumerable<DMObject> AllObjects(DMObjectList aList) {
            // Depth first: each object comes before the objects of its relations.
            return aList.SelectMany(o => new[] { o }.Concat(o.Relations.Values.SelectMany(AllObjects)));
        }

        private void Load() {
            Dictionary<string, DMObject> ids = new Dictionary<string, DMObject>();
            List<Action> links = new List<Action>();
            foreach (XElement collection in XDocument.Load(FileName).Root.Elements()) {
                LoadObjects(GetObjects(collection.Name.LocalName), collection, ids, links);
            }
            // Links are resolved once every object is read, as they may point forward.
            links.ForEach(a => a());
        }

        private void LoadObjects(DMObjectList aList, XElement aElement, Dictionary<string, DMObject> aIds, List<Action> aLinks) {
            foreach (XElement element in aElement.Elements()) {
                DMObject o = NewObject(element.Name.LocalName, aList);
                foreach (XAttribute attribute in element.Attributes().Where(a => a.Name != "Id")) {
                    // The attribute's text is converted to the type of the class's default, read
                    // with the invariant culture: FactorB="2.5" becomes the double 2.5; an
                    // attribute with no default stays a string, and unparsable text throws and
                    // stops the load.
                    o.Values[attribute.Name.LocalName] = Convert.ChangeType(attribute.Value, o.GetValueType(attribute.Name.LocalName), CultureInfo.InvariantCulture);
                }
                // Every object element needs an Id: without one the key is null and the indexer
                // throws; a repeated Id keeps the later object.
                aIds[(string)element.Attribute("Id")] = o;
                foreach (XElement child in element.Elements()) {
                    if (child.Attribute("Ref") != null) {
                        DMLink link = o.GetLink(child.Name.LocalName);
                        // A Ref naming no loaded Id throws only when the deferred actions run at
                        // the end of Load.
                        aLinks.Add(() => link.Object = aIds[(string)child.Attribute("Ref")]);
                    } else {
                        LoadObjects(o.GetObjects(child.Name.LocalName), child, aIds, aLinks);
                    }
                }
                // The object joins its list after its values, links and relations are read.
                aList.Add(o);
            }
        }

        /// <summary>
        /// Writes the data file, then forgets the modifications from aFromIndex on. A failing write
        /// throws and keeps them.
        /// </summary>
        public void Save(int aFromIndex) {
            Dictionary<DMObject, int> ids = new Dictionary<DMObject, int>();
            foreach (DMObject o in AllObjects()) {
                // Ids are renumbered from 1 in AllObjects order on each save: a measure with two
                // units gets 1, then 2 and 3, so the file's Ids need not match those loaded.
                ids[o] = ids.Count + 1;
            }
            // The write comes before RemoveFrom, so a throwing write leaves the modifications in
            // place; Save(0) would forget all of them.
            new XDocument(new XElement("Data", FCollections.Select(c => new XElement(c.Key, c.Value.Select(o => ToXml(o, ids)))))).Save(FileName);
            Modifications.RemoveFrom(aFromIndex);
        }

        private static XElement ToXml(DMObject aObject, Dictionary<DMObject, int> aIds) {
            // Values are written with the invariant culture, so 2.5 becomes "2.5"; links that
            // point nowhere are left out.
            return new XElement(aObject.GetType().Name,
                new XAttribute("Id", aIds[aObject]),
                aObject.Values.Select(v => new XAttribute(v.Key, Convert.ToString(v.Value, CultureInfo.InvariantCulture))),
                aObject.Links.Where(l => l.Value.Object != null).Select(l => new XElement(l.Key, new XAttribute("Ref", aIds[l.Value.Object]))),
                aObject.Relations.Select(r => new XElement(r.Key, r.Value.Select(o => ToXml(o, aIds)))));
        }
        #endregion Data file
    }
}
