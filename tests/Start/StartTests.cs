/*
 * Checks the app's start-up and the activity-level services on a started activity. The areas
 * covered are the first form inside the app form, the form stack with back, the title command and
 * status bar, permission requests and fingerprint sign-in. Each test acts on the activity from
 * AppHost.Start and pumps the looper with AppHost.Run, then inspects the view tree through Tree
 * and Text. The attribute below turns off parallel runs for every test class in the assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android;
using Android.App;
using Android.Content.PM;
using Android.Hardware.Fingerprints;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidHost;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;
using BaseForm = Renvaren.UI.MonoDroid.BaseForm;
using FormFactory = Renvaren.UI.MonoDroid.FormFactory;

// The Android stand-in and the app's start hold process-wide state (the main looper, Platform.Instance, AppForm).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Renvaren.Tests.Start
{
	/// <summary>
	/// The program as the host example runs it: MobileCRMActivity started through its lifecycle, the
	/// main looper run, then what the user does.
	/// </summary>
	public class StartTests : IDisposable
	{
		readonly BaseActivity activity = (BaseActivity)AppHost.Start();

		public void Dispose() => AppHost.Stop(activity);

		/// <summary>
		/// Lists a view and then all of its descendants depth-first, with each parent before its
		/// children.
		/// </summary>
		static IEnumerable<View> Tree(View view) =>
			new[] { view }.Concat(view is ViewGroup g ? Enumerable.Range(0, g.ChildCount).SelectMany(i => Tree(g.GetChildAt(i))) : Enumerable.Empty<View>());

		/// <summary>
		/// Single throws unless exactly one shown text view has the text, so a bare call to Text
		/// works as an assertion.
		/// </summary>
		static TextView Text(View root, string text) => Tree(root).OfType<TextView>().Single(v => v.Text == text && v.IsShown);

		/// <summary>
		/// Counts its executions so that a tap on the title button can be checked. Its label is
		/// Save, which is how the button is found.
		/// </summary>
		class Command : ICommand
		{
			public int Executed;
			public string Label => "Save";
			public string Name => "Save";
			public void Execute() => Executed++;
		}

		[Fact]
		public void StartShowsTheFirstFormWithItsListInTheAppForm()
		{
			var form = FormFactory.MainForm;
			Assert.Same(AppForm.Instance, ((ViewGroup)activity.Window.DecorView).GetChildAt(0));
			Assert.Contains(form, Tree(AppForm.Instance));
			Assert.True(form.IsShown);
			Assert.Equal("MobileCRM", form.Caption);
			Assert.IsAssignableFrom<IListView>(form.SelectedView);
			Assert.True(((View)form.SelectedView).IsShown && ((View)form.SelectedView).Width > 0);
			Text(form, "MobileCRM");
			Assert.DoesNotContain(Tree(form).OfType<TextView>(), v => v.Text == "Back" && v.IsShown);
		}

		[Fact]
		public void FormsStackAndBackClosesTheTopOne()
		{
			var second = (BaseForm)Renvaren.UI.FormFactory.Create();
			second.Caption = "Account";
			second.Show();
			AppHost.Run(activity);
			Assert.Same(second, AppForm.Instance.Form);
			Assert.True(second.IsShown);
			Assert.False(FormFactory.MainForm.IsShown);

			// Back pops the top form, which leaves it detached and the main form shown again.
			activity.OnBackPressed();
			AppHost.Run(activity);
			Assert.Null(second.Parent);
			Assert.True(FormFactory.MainForm.IsShown);
		}

		[Fact]
		public void TitleCommandAndStatusMessageReachTheForm()
		{
			var form = FormFactory.MainForm;
			var save = new Command();
			form.PrimaryCommand = save;
			// The status text is later looked up and must have a nonzero height once it is laid
			// out.
			Renvaren.UI.FormFactory.SetupStatusBar("Synchronizing");
			AppHost.Run(activity);

			Text(form, "Save").PerformClick();
			Assert.Equal(1, save.Executed);
			Assert.True(Text(form, "Synchronizing").Height > 0);
		}

		[Fact]
		public void PermissionResultReachesItsCallback()
		{
			Permission[] result = null;
			// Nothing is granted in this test, so the callback receives Denied for the camera
			// request.
			activity.CheckPermissions(new[] { Manifest.Permission.Camera }, (p, r) => result = r);
			AppHost.Run(activity);
			Assert.Equal(new[] { Manifest.Permission.Camera }, HostState.PermissionRequests.Last().Permissions);
			Assert.Equal(new[] { Permission.Denied }, result);
		}

		[Fact]
		public void FingerprintSuccessHandsTheUnlockedSecretToTheCallback()
		{
			using var aes = Aes.Create();
			// Encrypts the six UTF-8 bytes with a fresh AES key. The cipher handed to
			// OnAuthenticationSucceeded wraps the same Aes instance, so the result comes back as
			// the original text.
			var data = aes.CreateEncryptor().TransformFinalBlock(Encoding.UTF8.GetBytes("secret"), 0, 6);
			string result = null, name = null;
			// The first callback receives the user name and the stored bytes and returns the bytes
			// unchanged. The second callback receives the resulting string.
			var auth = (FingerprintManager.AuthenticationCallback)activity.ShowFingerprintDialog("user", data, (n, bytes) => { name = n; return bytes; }, r => result = r, new CancellationSignal());
			AppHost.Run(activity);
			Text(AppForm.Instance, "Confirm your fingerprint to sign in.");

			auth.OnAuthenticationSucceeded(new FingerprintManager.AuthenticationResult(new FingerprintManager.CryptoObject(new Javax.Crypto.Cipher(aes, false))));
			AppHost.Run(activity);
			Assert.Equal("user", name);
			Assert.Equal("secret", result);
		}
	}
}
