/*
 * Holds the look and the caller details of an incoming-call screen and round-trips them as XML
 * through XmlSerializer. The constructor gives every property a default and Serialize writes all
 * public properties. Create reads them back but blanks the per-call fields, so a reload keeps only
 * the style, the texts and the position.
 */
namespace Renvaren.UI.MonoDroid
{
	using System;
	using System.IO;
	using System.Xml.Serialization;

	public class CallScreenData
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor, and any element missing from
		/// deserialized XML keeps the default set here.
		/// </summary>
		public CallScreenData()
		{
			Background = -1; //android.graphics.Color.WHITE;
			Foreground = -16750900;
			BorderColor = -3355444;//android.graphics.Color.LTGRAY;
			PrimaryFontSize = 22;
			SecondaryFontSize = 16;
			TitleFontSize = 14;
			FirstButtonText = "Open Contact";
			SecondButtonText = "Import Call";
			CancelButtonText = "Hide";
			DisplayName = "";
			SecondaryInfo = "";
			Number = "";
			Title = "Renvaren Mobile CRM";
			ImagePath = "";
			PackageName = "net.renvaren.mobilecrm";
			EntityId = "";
			SecondActionUrl = "";
			// -1 marks no saved position.
			LastPosition = -1;
		}

		public string ImagePath { get; set; }
		public string SecondaryInfo { get; set; }
		public string DisplayName { get; set; }
		public string FirstButtonText { get; set; }
		public string SecondButtonText { get; set; }
		public string CancelButtonText { get; set; }
		public string Title { get; set; }
		public string EntityId { get; set; }
		public string SecondActionUrl { get; set; }
		public string PackageName { get; set; }
		public string Number { get; set; }
		public int LastPosition { get; set; }

		public int Background { get; set; } // BackgroundColor
		public int BorderColor { get; set; }
		public int Foreground { get; set; }
		public int PrimaryFontSize { get; set; }
		public int SecondaryFontSize { get; set; }
		public int TitleFontSize { get; set; }

		public string Serialize()
		{
			XmlSerializer serializer = new XmlSerializer(typeof(CallScreenData));
			using (StringWriter stringWriter = new StringWriter())
			{
				serializer.Serialize(stringWriter, this);
				return stringWriter.ToString();
			}
		}

		/// <summary>
		/// Returns null when the XML cannot be deserialized. On success Number, DisplayName,
		/// EntityId, ImagePath and SecondaryInfo are set to null, and callers fill them for each
		/// call.
		/// </summary>
		public static CallScreenData Create(string serializedData)
		{
			var serializer = new XmlSerializer(typeof(CallScreenData));
			CallScreenData data;
			using (var sr = new System.IO.StringReader(serializedData))
			{
				try
				{
					data = (CallScreenData)serializer.Deserialize(sr);
				}
				catch (Exception)
				{
					return null;
				}
			}

			data.Number = null;
			data.DisplayName = null;
			data.EntityId = null;
			data.ImagePath = null;
			data.SecondaryInfo = null;
			return data;
		}
	}
}
