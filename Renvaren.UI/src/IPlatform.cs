using Renvaren.UI.DalveRo;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Renvaren.UI
{
	/// <summary>
	/// Gives access to device features and settings.
	/// </summary>
	public interface IPlatform
	{
		/// <summary>
		/// Runs a platform action; argument keys come from PlatformArguments.
		/// </summary>
		void Execute(PlatformAction action, Dictionary<String, String> arguments);
		/// <summary>
		/// Returns null or an object that must be cast to the requested type.
		/// </summary>
		object GetService(Type type, Object param);

		/// <summary>
		/// Properties with JsonProperty are included when the object is serialized.
		/// </summary>
		[JsonProperty]
		DeviceCapability Capabilities { get; }

		/// <summary>
		/// Gets the device identifier.
		/// </summary>
		/// <value>The device identifier.</value>
		[JsonProperty]
		string DeviceIdentifier { get; }

		/// <summary>
		/// Gets the width of the screen.
		/// </summary>
		/// <value>The width of the screen.</value>
		[JsonProperty]
		int ScreenWidth { get; }

		/// <summary>
		/// Gets the height of the screen.
		/// </summary>
		/// <value>The height of the screen.</value>
		[JsonProperty]
		int ScreenHeight { get; }

		/// <summary>
		/// Gets the density of the screen size in DPI.
		/// </summary>
		/// <value>The density of the screen.</value>
		[JsonProperty]
		int ScreenDensity { get; }

		/// <summary>
		/// Gets a value indicating whether this instance is multi panel.
		/// </summary>
		/// <value><c>true</c> if this instance is multi panel; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool IsMultiPanel { get; }

		/// <summary>
		/// Gets or sets the custom image path for toolbar icons.
		/// </summary>
		/// <value>The custom image path.</value>
		[JsonProperty]
		string CustomImagePath { get; set; }

		/// <summary>
		/// Pairs of application name and application data.
		/// </summary>
		IList<KeyValuePair<string, Object>> InstalledPhoneApplications { get; }

		/// <summary>
		/// Gets or sets the selected the phone application.
		/// </summary>
		/// <value>The phone application.</value>
		[JsonProperty]
		string PhoneApplication { get; set; }

		/// <summary>
		/// Pairs of application name and application data.
		/// </summary>
		IList<KeyValuePair<string, Object>> InstalledNavigationApplications { get; }

		/// <summary>
		/// Gets or sets the selected navigation application.
		/// </summary>
		[JsonProperty]
		string NavigateApplication { get; set; }

		/// <summary>
		/// Gets or sets the custom style of the application.
		/// </summary>
		/// <value>The application style.</value>
		AppStyle AppStyle { get; set; }

		/// <summary>
		/// Gets the registered document actions.
		/// </summary>
		[JsonProperty]
		DocumentAction QueryDocumentActions { get; }

		/// <summary>
		/// Gets a value indicating whether device uses system of measurement.
		/// </summary>
		/// <value><c>true</c> if it uses metric system; <c>false</c> if it uses imperial system.</value>
		[JsonProperty]
		bool UsesMetricSystem { get; }

		/// <summary>
		/// Gets the application identifier.
		/// </summary>
		/// <value>The application identifier.</value>
		string AppIdentifier { get; }

		/// <summary>
		/// Root path for HTML content.
		/// </summary>
		string DebugHtmlRoot { get; set; }

		/// <summary>
		/// Font size to use for the given line height.
		/// </summary>
		float CalculateFontSize(float lineHeight);
	}
}
