/*
 * Event data naming a map annotation plus two flags; the constructor's chooseFromCluster argument
 * is stored as ListAnnotations, and both flags default to false.
 */
using System;

namespace Renvaren.UI
{
    public class MapAnnotationEventArgs : EventArgs
    {
        public MapAnnotation Annotation { get; private set; }
        public bool ListAnnotations { get; private set; }
        public bool IncludeViewArea { get; private set; }

        public MapAnnotationEventArgs(MapAnnotation annotation, bool chooseFromCluster = false, bool includeViewArea = false)
        {
            Annotation = annotation;
            ListAnnotations = chooseFromCluster;
            IncludeViewArea = includeViewArea;
        }
    }
}
