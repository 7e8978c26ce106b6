using System;
using System.Security.Cryptography;
using System.Text;

// AES-256 in CBC mode; the key is the SHA-256 of the key string, and a random IV leads the encrypted bytes
public class XEncryptionAES
{
	const int ivSize = 16;

	public static byte[] Encrypt256 (byte[] bytes, string key)
	{
		using (Aes aes = CreateAes(key))
		{
			byte[] iv = RandomNumberGenerator.GetBytes(ivSize);
			return [.. iv, .. aes.EncryptCbc(bytes, iv)];
		}
	}

	public static byte[] Decrypt256 (byte[] bytes, string key)
	{
		using (Aes aes = CreateAes(key))
			return aes.DecryptCbc(bytes.AsSpan(ivSize), bytes.AsSpan(0, ivSize));
	}

	static Aes CreateAes (string key)
	{
		Aes aes = Aes.Create();
		aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
		return aes;
	}
}
