/*
 * Keeps the annotations shown on a map in a list and reports each change to the
 * IMapAnnotationDelegete given at construction: additions in batches, replacements with the old
 * and new item, and removals. Presence is decided by List.IndexOf, so an annotation equal to one
 * already held replaces it instead of being added twice. The delegate must be non-null, because it
 * is called without a check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renvaren.UI
{
    public class MapAnnotationCollection : ICollection<MapAnnotation>
    {
        public MapAnnotationCollection(IMapAnnotationDelegete mapDelegate)
        {
            _delegate = mapDelegate;
        }

        IEnumerator<MapAnnotation> IEnumerable<MapAnnotation>.GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        bool ICollection<MapAnnotation>.IsReadOnly
        {
            get { return false; }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public MapAnnotation this[int i]
        {
            get { return _items[i]; }
        }

        public void Add(MapAnnotation ann)
        {
            // A match by equality replaces the stored item in place, keeping its position, and the
            // delegate gets UpdateAnnotation instead of OnAnnotationsAdded.
            int i = _items.IndexOf(ann);
            if (i < 0)
            {
                _items.Add(ann);
                _delegate.OnAnnotationsAdded(new MapAnnotation[] { ann });
            }
            else
            {
                ReplaceAnnotation(i, ann);
            }
        }

        private void ReplaceAnnotation(int index, MapAnnotation ann)
        {
            var old = _items[index];
            _items[index] = ann;
            _delegate.UpdateAnnotation(old, ann);
        }

        /// <summary>
        /// Returns false and changes nothing if oldAnn is not held.
        /// </summary>
        public bool Update(MapAnnotation oldAnn, MapAnnotation newAnn)
        {
            int i = _items.IndexOf(oldAnn);
            if (i >= 0)
            {
                ReplaceAnnotation(i, newAnn);
                return true;
            }
            return false;
        }

        public void AddRange(IEnumerable<MapAnnotation> annotations, bool checkExistence = true)
        {
            List<MapAnnotation> newAnnotations;
            // Without the existence check, every item is appended as given, including nulls and
            // items already held.
            if (!checkExistence)
            {
                newAnnotations = annotations.ToList();
            }
            else
            {
                newAnnotations = new List<MapAnnotation>();
                foreach (var ann in annotations)
                {
                    // With the check, nulls are skipped and held items are replaced as they are
                    // met, while new items are collected so the delegate hears of them in one
                    // OnAnnotationsAdded call. Two equal new items in the same input are both
                    // added, because _items is searched before any of them is appended.
                    if (ann != null)
                    {
                        int i = _items.IndexOf(ann);
                        if (i < 0)
                        {
                            newAnnotations.Add(ann);
                        }
                        else
                        {
                            ReplaceAnnotation(i, ann);
                        }
                    }
                }
            }
            if (newAnnotations.Count > 0)
            {
                _items.AddRange(newAnnotations);
                _delegate.OnAnnotationsAdded(newAnnotations);
            }
        }

        public void Clear()
        {
            // An empty collection sends no notification; otherwise the delegate gets a single
            // OnAnnotationRemoved(null) instead of one call per item, before the list is emptied.
            if (_items.Count > 0)
            {
                _delegate.OnAnnotationRemoved(null);
                _items.Clear();
            }
        }

        public bool Contains(MapAnnotation ann)
        {
            return _items.Contains(ann);
        }

        void ICollection<MapAnnotation>.CopyTo(MapAnnotation[] array, int arrayIndex)
        {
            _items.CopyTo(array, arrayIndex);
        }

        public bool Remove(MapAnnotation item)
        {
            int i = _items.IndexOf(item);
            if (i >= 0)
            {
                // Passes the stored instance, not the argument, to the delegate; the two can
                // differ when they are equal without being the same object.
                item = _items[i];
                _items.RemoveAt(i);
                _delegate.OnAnnotationRemoved(item);
                return true;
            }
            return false;
        }

        private IMapAnnotationDelegete _delegate;
        readonly List<MapAnnotation> _items = new List<MapAnnotation>();
    }
}
