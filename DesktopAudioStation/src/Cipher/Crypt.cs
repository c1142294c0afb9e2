using System.Security.Cryptography;
using System.Text;

namespace Cipher
{
	/// <summary>
	/// Шифрование паролей пользователей
	/// </summary>
	public static class Crypt
	{
		/// <summary>
		/// Необратимый шифр пароля: SHA-256 текста в UTF-8, шестнадцатеричной строкой.
		/// Один и тот же текст всегда даёт одну и ту же строку, без кавычек.
		/// </summary>
		public static string Cipher(string text)
		{
			using (var sha = SHA256.Create())
			{
				var result = new StringBuilder();
				foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)))
					result.Append(b.ToString("X2"));
				return result.ToString();
			}
		}
	}
}
