using System.Collections.Generic;

namespace Renvaren.UI
{
    /// <summary>
    /// Interface for implementing the delegation for providing annotations data for mobile map.
    /// </summary>
    public interface IMapAnnotationDelegete
    {
        /// <summary>
        /// Gets the selected annotation.
        /// </summary>
        /// <value>The selected annotation.</value>
        MapAnnotation SelectedAnnotation { get; }

        /// <summary>
        /// Called when annotation is added to <see cref="MapAnnotationCollection"/>.
        /// </summary>
        /// <param name="annotations">The list of added annotations.</param>
        void OnAnnotationsAdded(IList<MapAnnotation> annotations);

        /// <summary>
        /// Called when annotation is removed from <see cref="MapAnnotationCollection"/>.
        /// </summary>
        /// <param name="annotation">The removed annotation.</param>
        void OnAnnotationRemoved(MapAnnotation annotation);
        /// <summary>
        /// Replaces oldAnnotation with annotation on the map.
        /// </summary>
        void UpdateAnnotation(MapAnnotation oldAnnotation, MapAnnotation annotation);
    }
}
