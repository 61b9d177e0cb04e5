// Stand-in for Xamarin's Javax.Crypto.Cipher (javax.crypto.Cipher): a cipher set up for one direction, handing on to .NET's symmetric algorithms.
using System;
using System.Security.Cryptography;
using Android.Runtime;

namespace Javax.Crypto
{
	[Register ("javax/crypto/Cipher", DoNotGenerateAcw = true)]
	public partial class Cipher : Java.Lang.Object
	{
		readonly ICryptoTransform transform;

		/// <summary>A cipher over the algorithm's key and IV, encrypting or decrypting.</summary>
		public Cipher (SymmetricAlgorithm algorithm, bool encrypt)
		{
			transform = encrypt ? algorithm.CreateEncryptor () : algorithm.CreateDecryptor ();
		}

		protected Cipher (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public byte[] DoFinal (byte[] input) => transform.TransformFinalBlock (input, 0, input.Length);
	}
}
