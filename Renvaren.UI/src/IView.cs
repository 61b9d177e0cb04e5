using Renvaren.UI.DalveRo;
using System;
using Newtonsoft.Json;
namespace Renvaren.UI
{
    /// <summary>
    /// Represents an object which displays data on a mobile device.
    /// </summary>
    public interface IView
    {
        /// <summary>
        /// Gets the script reference name of the view.
        /// </summary>
        [JsonProperty]
        String Name { get; }

        /// <summary>
        /// Gets the parent form.
        /// </summary>
        IForm Form { get; }

        /// <summary>
        /// Determines whether the view is displayed.
        /// </summary>
        [JsonProperty]
        Boolean IsVisible { get; set; }
    }
}
