/*
 * Keeps two XML files in the documents folder: a contact list with names, details and phone
 * numbers, and the call-screen style written through CallScreenData. An instance loads the contact
 * document or starts an empty one, lets callers clear and append contacts, and writes it back with
 * Save. Static helpers read or update the stored style and last position, and match an incoming
 * number by streaming the contacts file.
 */
namespace Renvaren.UI.MonoDroid
{
	using System;
	using System.IO;
	using System.Xml;

	public class ContactCacheManager
	{
		public static string CONTACTS_FILENAME = "CallData.xml";
		public static string STYLE_FILENAME = "CallStyles.xml";

		XmlDocument m_doc;
		XmlElement m_contacts;

		public ContactCacheManager()
		{
			m_doc = new XmlDocument();
			// A null resolver keeps Load from fetching external entities or DTDs.
			m_doc.XmlResolver = null;

			string absPath = GetAbsolutePath(CONTACTS_FILENAME);
			if (File.Exists(absPath))
			{
				m_doc.Load(absPath);

				XmlNodeList contactsNodeList = m_doc.GetElementsByTagName("contacts");
				if (contactsNodeList.Count > 0)
				{
					// The first contacts element anywhere in the document is used.
					m_contacts = contactsNodeList.Item(0) as XmlElement;
				}
			}

			if (m_contacts == null)
			{
				m_contacts = m_doc.CreateElement("contacts");
				m_doc.AppendChild(m_contacts);
			}
		}

		public void CleanContacts()
		{
			m_contacts.RemoveAll();
		}

		/// <summary>
		/// Adds one contact with the attributes PhotoPath, SecondaryInfo, Name and Id and one phone
		/// child per number; nothing reaches disk until Save.
		/// </summary>
		public void AppendContact(string name, string description, string photoPath, string[] phoneNumbers, string guid)
		{
			XmlElement contactNode = m_doc.CreateElement("contact");

			contactNode.SetAttribute("PhotoPath", photoPath);
			contactNode.SetAttribute("SecondaryInfo", description);
			contactNode.SetAttribute("Name", name);
			contactNode.SetAttribute("Id", guid);

			foreach (var number in phoneNumbers)
			{
				XmlElement phoneElement = m_doc.CreateElement("phone");
				phoneElement.InnerText = number;
				contactNode.AppendChild(phoneElement);
			}
			m_contacts.AppendChild(contactNode);
		}

		public static void UpdateStyle(CallScreenData data)
		{
			File.WriteAllText(GetAbsolutePath(STYLE_FILENAME), data.Serialize());
		}

		private static string GetAbsolutePath(string filename)
		{
			return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), filename);
		}

		/// <summary>
		/// Returns -1 when the style file is missing or cannot be read, matching the default in
		/// CallScreenData.
		/// </summary>
		public static int GetLastPosition()
		{
			CallScreenData data = GetCallScreenData();

			if (data == null)
				return -1;

			return data.LastPosition;
		}

		private static CallScreenData GetCallScreenData()
		{
			var filename = GetAbsolutePath(STYLE_FILENAME);
			if (!File.Exists(filename))
				return null;
			return CallScreenData.Create(File.ReadAllText(filename));
		}

		/// <summary>
		/// Loads the stored style, or defaults when it is missing or unreadable, changes only
		/// LastPosition and rewrites the whole style file.
		/// </summary>
		public void SetLastPosition(int position)
		{
			CallScreenData data = GetCallScreenData();
			if (data == null)
			{
				data = new CallScreenData();
			}
			data.LastPosition = position;

			UpdateStyle(data);
		}

		/// <summary>
		/// Returns null when no contacts file exists. Otherwise it starts from the stored style or
		/// the defaults, reads each element's attributes, and walks a contact's text nodes until
		/// its closing tag. The first non-blank text that satisfies comparator(text,
		/// incomingNumber) fills the caller fields, and that object is returned. Without a match
		/// the caller fields are null for a stored style and empty strings for defaults.
		/// </summary>
		public static CallScreenData GetCallScreenData(string incomingNumber, Func<string, string, bool> comparator)
		{
			var filename = GetAbsolutePath(CONTACTS_FILENAME);
			if (!File.Exists(filename))
				return null;

			CallScreenData callScreenData = GetCallScreenData();
			if (callScreenData == null)
			{
				callScreenData = new CallScreenData();
			}

			using (var fileStream = System.IO.File.Open(filename, FileMode.Open))
			{
				var readerSettings = new XmlReaderSettings
				{
					IgnoreComments = true,
					IgnoreProcessingInstructions = true,
					IgnoreWhitespace = true,
				};

				using (var xmlReader = XmlReader.Create(fileStream, readerSettings))
				{
					// Positions the reader on the root element; the loop's first Read then moves
					// into its children.
					xmlReader.MoveToContent();

					while (xmlReader.Read())
					{
						var nodeType = xmlReader.NodeType;
						if (nodeType == XmlNodeType.Element)
						{
							var name = xmlReader.GetAttribute("Name");
							var photoPath = xmlReader.GetAttribute("PhotoPath");
							var secondaryInfo = xmlReader.GetAttribute("SecondaryInfo");
							var entityId = xmlReader.GetAttribute("Id");

							if (xmlReader.Name == "contact" && !xmlReader.IsEmptyElement)
							{
								while (xmlReader.Read())
								{
									// Phone numbers appear as the text of the phone children, so
									// only text nodes are compared.
									if (xmlReader.NodeType == XmlNodeType.Text)
									{
										var txt = xmlReader.Value;
										if (string.IsNullOrWhiteSpace(txt))
											continue;
										if (!comparator(txt, incomingNumber))
											continue;
										callScreenData.Number = txt;
										callScreenData.DisplayName = name;
										callScreenData.ImagePath = photoPath;
										callScreenData.SecondaryInfo = secondaryInfo;
										callScreenData.EntityId = entityId;
										return callScreenData;
									}
									else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "contact")
									{
										break;
									}
								}
							}
						}
						else
						{
							xmlReader.Skip();
						}
					}
				}
			}
			return callScreenData;
		}
		/// <summary>
		/// Overwrites the contacts file with the whole in-memory document.
		/// </summary>
		public void Save()
		{
			var filename = GetAbsolutePath(CONTACTS_FILENAME);
			m_doc.Save(filename);
		}
	}
}
