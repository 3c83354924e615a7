using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace calculatorpassword
{
	class classAES
	{
		public string EncryptText(string input, string password)
		{
			// Get the bytes of the string
			byte[] bytesToBeEncrypted = Encoding.UTF8.GetBytes(input);
			byte[] passwordBytes = Encoding.UTF8.GetBytes(password);

			// Hash the password with SHA256
			passwordBytes = SHA256.Create().ComputeHash(passwordBytes);

			byte[] bytesEncrypted = AES_Encrypt(bytesToBeEncrypted, passwordBytes);

			string result = Convert.ToBase64String(bytesEncrypted);

			return result;
		}

		byte[] AES_Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes)
		{
			byte[] encryptedBytes = null;

			// Set your salt here, change it to meet your flavor:
			// The salt bytes must be at least 8 bytes.
			byte[] saltBytes = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };

			using (MemoryStream ms = new MemoryStream())
			{
				using (Aes AES = Aes.Create())
				{
					AES.KeySize = 256;
					AES.BlockSize = 128;

					// Key and IV come from one PBKDF2 stream. The first 32 bytes are the key and
					// the next 16 the IV, so swapping these calls changes every output.
					var key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);
					AES.Key = key.GetBytes(AES.KeySize / 8);
					AES.IV = key.GetBytes(AES.BlockSize / 8);

					AES.Mode = CipherMode.CBC;

					using (var cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
					{
						cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
						// Closing writes the final padded block, so reading ms before this would
						// miss it. A 20-byte input gives 32 bytes, which is 44 Base64 characters.
						cs.Close();
					}
					encryptedBytes = ms.ToArray();
				}
			}

			return encryptedBytes;
		}
	}
}
