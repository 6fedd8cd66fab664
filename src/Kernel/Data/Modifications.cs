using System;
using System.Collections.Generic;

namespace Kernel.Data {
    public delegate void DataChangedEventHandler(CustomModification aModification);

    /// <summary>Names one user action; every modification that the action made shares it.</summary>
    public class ModificationGroupDescriptor {
        public ModificationGroupDescriptor(string aName) {
            Name = aName;
        }
        public string Name { get; private set; }
    }

    /// <summary>One change of a value, link or relation (Code) of Object, with the way back.</summary>
    public class CustomModification {
        private readonly Action FUndo;

        internal CustomModification(DMObject aObject, string aCode, ModificationGroupDescriptor aGroup, Action aUndo) {
            Object = aObject;
            Code = aCode;
            Group = aGroup;
            FUndo = aUndo;
        }

        public DMObject Object { get; private set; }
        public string Code { get; private set; }
        public ModificationGroupDescriptor Group { get; private set; }

        internal void Undo() {
            FUndo();
        }
    }

    public class ModificationList {
        private readonly List<CustomModification> FItems = new List<CustomModification>();
        private readonly DataManager FDataManager;

        internal ModificationList(DataManager aDataManager) {
            FDataManager = aDataManager;
        }

        public int Count {
            get { return FItems.Count; }
        }

        internal void Add(CustomModification aModification) {
            FItems.Add(aModification);
        }

        /// <summary>Forgets the modifications from aIndex on: they can no longer be undone.</summary>
        internal void RemoveFrom(int aIndex) {
            FItems.RemoveRange(aIndex, FItems.Count - aIndex);
        }

        public ModificationGroupDescriptor GetLastGroupDescriptor() {
            return (Count > 0) ? FItems[Count - 1].Group : null;
        }

        /// <summary>Undoes the last action: every modification of the last group.</summary>
        public void Undo() {
            ModificationGroupDescriptor group = GetLastGroupDescriptor();
            while ((Count > 0) && (FItems[Count - 1].Group == group)) {
                UndoLast();
            }
        }

        /// <summary>Undoes modifications until Count is aIndex.</summary>
        public void UndoTo(int aIndex) {
            while (Count > aIndex) {
                UndoLast();
            }
        }

        private void UndoLast() {
            CustomModification modification = FItems[Count - 1];
            FItems.RemoveAt(Count - 1);
            modification.Undo();
            FDataManager.OnUndoModification(modification);
        }
    }
}
