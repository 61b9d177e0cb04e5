/*
 * Launches an external business-card scanning app through an explicit intent and turns the Intent
 * it returns into one string. IsAppInstalled asks each known content provider for a version,
 * remembers the index of the newest one, and reports whether that version is at least 1.5.
 * StartScanning uses the remembered index to pick the package name and, once the storage read
 * permission is granted, starts the scan with RequestCodes.CamCardScanning. HandleResponseUrl is
 * static and formats the result Intent that reaches the activity.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Net;

namespace Renvaren.UI.MonoDroid
{
    public class BusinessCardScanner : IBusinessCardScanner
    {
        /// <summary>
        /// Extra keys read from the result Intent by HandleResponseUrl.
        /// </summary>
        public static string EXTRA_KEY_VCF = "result_vcf";
        public static string EXTRA_KEY_IMAGE = "result_trimed_image";
        public static string ERROR_CODE = "error-code";
        public static string ERROR_MESSAGE = "error-message";

        /// <summary>
        /// Index-aligned with packageNames: the provider at index i reports the version of the
        /// package at index i.
        /// </summary>
        private static string[] providers = new string[]
        {
            "content://com.intsig.provider.asia.openapi/" , //0
            "content://com.intsig.provider.lite.openapi/" ,  //1
            "content://com.intsig.provider.litecn.openapi/" ,  //2
            "content://com.intsig.provider.latam.openapi/" ,    //3
        };

        private static string[] packageNames = new string[]
        {
            "com.intsig.BizCardReader" , //0
            "com.intsig.BCRLite" ,  //1
            "com.intsig.BCRLite_cn" ,  //2
            "com.intsig.BCRLatam",    //3
        };

        private BaseActivity _activity;
        /// <summary>
        /// Stays -1 until IsAppInstalled finds a provider that answers; StartScanning indexes
        /// packageNames with it.
        /// </summary>
        private int _chooseWhichPackageName = -1;

        public BusinessCardScanner(BaseActivity activity)
        {
            _activity = activity;
        }

        /// <summary>
        /// Success gives "vcf=image=" + image path (possibly empty) + "|" + vcf text, for example
        /// "vcf=image=/a.jpg|&lt;vcf&gt;". Failure gives "vcf=error=" + code + ": " + message. Null
        /// data returns an empty string whatever resultCode is.
        /// </summary>
        public static string HandleResponseUrl(Result resultCode, Intent data)
        {
            var urlData = string.Empty;
            if (data != null)
            {
                if (resultCode == Result.Ok)
                {
                    urlData += "vcf=image=";
                    string image = data.GetStringExtra(BusinessCardScanner.EXTRA_KEY_IMAGE);
                    if (!string.IsNullOrEmpty(image))
                    {
                        urlData += image;
                    }
                    urlData += "|";

                    urlData += data.GetStringExtra(BusinessCardScanner.EXTRA_KEY_VCF);
                }
                else
                {
                    urlData += "vcf=error=";
                    urlData += data.GetStringExtra(BusinessCardScanner.ERROR_CODE);
                    urlData += ": " + data.GetStringExtra(BusinessCardScanner.ERROR_MESSAGE);
                }
            }
            return urlData;
        }

        public event EventHandler<EventArgs> HandleResult;

        public void StartScanning()
        {
            // The permission request goes through the shared BaseActivity.Instance, while the scan
            // starts from the activity given to the constructor; nothing happens if the permission
            // is denied.
            BaseActivity.Instance.CheckPermissions(
                new string[] { Android.Manifest.Permission.ReadExternalStorage },
                (string[] p, Permission[] r) =>
                {
                    if (r[0] == Permission.Granted)
                    {
                        var intent = new Intent();
                        intent.PutExtra("app_key", AppKey);
                        intent.PutExtra("openapilib_version", "1.5");
                        intent.PutExtra("saveCard", 0);
                        // The crop image is asked for only when SaveCardImage is set.
                        intent.PutExtra("returnCropImage", SaveCardImage ? 1 : 0);
                        intent.PutExtra("language", "");
                        intent.SetClassName(packageNames[_chooseWhichPackageName],
                            "com.intsig.camcard.api.OpenApiActivity");
                        _activity.StartActivityForResult(intent, RequestCodes.CamCardScanning);
                    }
                });
        }

        public string AppKey { get; set; }
        public bool SaveCardImage { get; set; }

        /* Checks whether a business card reader app is installed in a sufficient version
         * and picks the package that reports the newest version */
        public bool IsAppInstalled
        {
            get
            {
                float newestVersion = -1.0f;

                // Every provider is queried, and a null cursor means that app is absent and is
                // skipped. Ties keep the earlier index because the comparison is strict.
                for (var i = 0; i < providers.Length; ++i)
                {
                    Android.Net.Uri uri = Android.Net.Uri.Parse(providers[i]);
                    using (var cursor = _activity.ContentResolver.Query(uri, new string[] { "version" }, null,
                        null, null))
                    {
                        if (cursor != null)
                        {
                            if (cursor.MoveToFirst())
                            {
                                var currentVersion = cursor.GetFloat(0);
                                if (currentVersion > newestVersion)
                                {
                                    _chooseWhichPackageName = i;
                                    newestVersion = currentVersion;
                                }
                            }
                            cursor.Close();
                        }
                    }
                }
                // For example, versions 1.2 and 1.6 select the second package and return true; if
                // no provider answers, newestVersion stays -1 and the result is false.
                if (newestVersion >= 1.5)
                    return true;
                return false;
            }
        }
    }
}
