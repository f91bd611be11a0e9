/*
 * Encrypts and decrypts text with AES, keyed by a password through PBKDF2 and a random salt. The
 * encrypted text is the salt followed by the cipher bytes, in Base64. Decrypting a text that is
 * not Base64 throws, and so, through the padding check, does nearly always one that is garbled or
 * was made with another password.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SOLNERIX.System
{
	public static class Crypto
	{
		private const int SaltSize = 16;

		/// <summary>
		/// 文字列をパスワードで暗号化する。
		/// </summary>
		public static string EncryptString(string text, string password)
		{
			var salt = new byte[SaltSize];
			using (var random = new RNGCryptoServiceProvider())
			{
				random.GetBytes(salt);
			}
			using (var aes = CreateAes(password, salt))
			using (var encryptor = aes.CreateEncryptor())
			{
				var plain = Encoding.UTF8.GetBytes(text);
				var cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
				var data = new byte[SaltSize + cipher.Length];
				Buffer.BlockCopy(salt, 0, data, 0, SaltSize);
				Buffer.BlockCopy(cipher, 0, data, SaltSize, cipher.Length);
				return Convert.ToBase64String(data);
			}
		}

		/// <summary>
		/// 暗号化された文字列をパスワードで復号する。
		/// </summary>
		public static string DecryptString(string text, string password)
		{
			var data = Convert.FromBase64String(text);
			var salt = new byte[SaltSize];
			Buffer.BlockCopy(data, 0, salt, 0, SaltSize);
			using (var aes = CreateAes(password, salt))
			using (var decryptor = aes.CreateDecryptor())
			{
				var plain = decryptor.TransformFinalBlock(data, SaltSize, data.Length - SaltSize);
				return Encoding.UTF8.GetString(plain);
			}
		}

		private static Aes CreateAes(string password, byte[] salt)
		{
			using (var deriveBytes = new Rfc2898DeriveBytes(password, salt, 10000))
			{
				var aes = Aes.Create();
				aes.Key = deriveBytes.GetBytes(32);
				aes.IV = deriveBytes.GetBytes(16);
				return aes;
			}
		}
	}
}
