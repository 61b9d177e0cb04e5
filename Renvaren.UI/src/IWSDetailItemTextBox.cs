/*
 * Joins IDetailItemTextBox and IDetailItem, adding a Boolean callback and a button image name,
 * both marked for Newtonsoft.Json serialization.
 */
using System;
using Newtonsoft.Json;

namespace Renvaren.UI
{
    public interface IWSDetailItemTextBox : IDetailItemTextBox, IDetailItem
    {
        [JsonProperty]
        Action<Boolean> Callback { get; set; }
        [JsonProperty]
        string ButtonImageName { get; set; }
    }
}
