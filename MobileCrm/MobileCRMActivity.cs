using System.Linq;
using System.Xml.Linq;
using Android.App;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using BaseForm = Renvaren.UI.MonoDroid.BaseForm;
using FormFactory = Renvaren.UI.MonoDroid.FormFactory;

namespace MobileCrm
{
	/// <summary>
	/// The app's launcher activity. BaseActivity.OnCreate has made the platform and the app form; Start
	/// builds the panels, the image provider and the texts, then shows the first form.
	/// </summary>
	[Activity(Label = "MobileCRM", MainLauncher = true)]
	public class MobileCRMActivity : BaseActivity
	{
		protected override void Start()
		{
			AppForm.Instance.Initialize();
			FormFactory.Intialize("Images");

			var texts = XDocument.Load(Assets.Open("strings.xml")).Root.Elements("string").ToDictionary(s => (string)s.Attribute("name"), s => s.Value);
			Renvaren.UI.Platform.GetLocalizedString = key => texts.TryGetValue(key, out var text) ? text : key;

			var form = new BaseForm(this) { Caption = "MobileCRM", IsCloseVisible = false };
			form.InsertView(0, form.CreateView(typeof(IListView), "Home", "Home"));
			form.EndCreate();
			form.RunEventLoop();
		}
	}
}
