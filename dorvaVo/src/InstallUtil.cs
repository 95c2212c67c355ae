using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using SysDiag = System.Diagnostics;

namespace dorvaVo
{
	/// <summary>
	///		Log file, process and encryption helpers used by the installer.
	/// </summary>
	public class InstallUtil
	{
		static readonly byte[] SALT = Encoding.ASCII.GetBytes("sysaZa.dorvaVo");

		/// <summary>
		///		Returns the log file path for an action, e.g. &lt;targetDir&gt;Setup\sysaZa.install.log.
		///		Backslashes become the platform's directory separator.
		/// </summary>
		public static string BuildLogFileName(string action, string targetDir, string setupDir, string productName)
		{
			return (targetDir + setupDir + productName + "." + action.ToLower() + ".log").Replace('\\', Path.DirectorySeparatorChar);
		}

		/// <summary>
		///		Opens the log file for appending, creating its folder when missing.
		/// </summary>
		public static void OpenLogFile(string action, string fileName, ref TextWriter log)
		{
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(fileName));
				StreamWriter sw = new StreamWriter(fileName, true);
				sw.AutoFlush = true;
				log = sw;
				log.WriteLine("---- " + action + " " + DateTime.Now.ToString("s") + " ----");
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		///		Closes the log file if it is open.
		/// </summary>
		public static void CloseLogFile(string action, ref TextWriter log)
		{
			if (log != null)
				log.Close();
			log = null;
		}

		/// <summary>
		///		Runs a program and waits for it. Throws when it cannot start or exits non-zero.
		/// </summary>
		public static void ExecuteProcess(string program, string arguments)
		{
			SysDiag.ProcessStartInfo info = new SysDiag.ProcessStartInfo(program.Trim('"'), arguments);
			info.UseShellExecute = false;
			SysDiag.Process proc;
			try
			{
				proc = SysDiag.Process.Start(info);
			}
			catch (Exception e)
			{
				throw new ApplicationException("Failed to start " + program + ": " + e.Message, e);
			}
			if (proc == null)
				throw new ApplicationException("Failed to start " + program + ".");
			proc.WaitForExit();
			if (proc.ExitCode != 0)
				throw new ApplicationException(program + " " + arguments + " exited with code " + proc.ExitCode + ".");
		}

		/// <summary>
		///		Encrypts text with AES keyed by the key; returns Base64 text.
		/// </summary>
		public static string Encrypt(string plain, string key)
		{
			if (string.IsNullOrEmpty(plain))
				return plain;
			using (Aes aes = CreateAes(key))
			{
				byte[] data = Encoding.UTF8.GetBytes(plain);
				return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
			}
		}

		/// <summary>
		///		Decrypts Base64 text made by Encrypt with the same key.
		/// </summary>
		public static string Decrypt(object cipher, string key)
		{
			string text = cipher as string;
			if (string.IsNullOrEmpty(text))
				return text;
			using (Aes aes = CreateAes(key))
			{
				byte[] data = Convert.FromBase64String(text);
				return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
			}
		}

		private static Aes CreateAes(string key)
		{
			Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(key, SALT, 1000);
			Aes aes = Aes.Create();
			aes.Key = derive.GetBytes(32);
			aes.IV = derive.GetBytes(16);
			return aes;
		}
	}
}
