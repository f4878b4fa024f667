/*
 * Decides whether the program counts as registered. dai_ma_right passes at once for one
 * registration type. Otherwise it decrypts the user text uuu and the registration text rrr, seeds
 * a Random from the user text, and compares the first number drawn with a field of the
 * registration text. When that comparison fails or throws, it falls back to a hardware key check
 * that is tried up to three times. getNow_RRQQ returns the later of the current time and a
 * reference time, which comes from the system folder or stored values. Most steps go through
 * one-line wrappers further down.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using Frame;

namespace Common
{
	public static partial class testSomething
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool dai_ma_right()
		{
			// With registration type "SF", every other check is skipped.
			if (testSomething.StringEquals(global_Set.reg_type, "SF"))
			{
				return true;
			}
			bool result;
			try
			{
				SymmetryCrypt symmetryCrypt = new SymmetryCrypt("<crypt-key>");
				string userText = (string)testSomething.Decrypt(symmetryCrypt, testSomething.uuu);
				string regText = (string)testSomething.Decrypt(symmetryCrypt, testSomething.rrr);
				// Both texts are split on '-'. A text with fewer than three parts makes the [2]
				// index below throw, and the catch then turns to the hardware key.
				string[] userParts = (string[])testSomething.SplitText(userText, new char[]
				{
					'-'
				});
				string[] regParts = (string[])testSomething.SplitText(regText, new char[]
				{
					'-'
				});
				// The seed is the third user part as an integer, combined with a fixed constant by
				// XOR, plus safeSetting.xor_add.
				int seed = testSomething.ToInt(userParts[2]) ^ 667981;
				seed += testSomething.GetXorAdd();
				// A Random with a fixed seed always yields the same sequence, so a given user text
				// always gives the same expected number. Next(10000, 99999) returns 10000 to
				// 99998, which is compared as text with the third registration part.
				Random random = new Random(seed);
				bool flag = testSomething.StringEquals(regParts[2], testSomething.NextRandom(random, 10000, 99999).ToString());
				if (flag)
				{
					result = true;
				}
				else
				{
					// The result is true only when the repeated key check reports no error.
					result = !testSomething.DogErrorRepeated();
				}
			}
			catch
			{
				result = !testSomething.DogErrorRepeated();
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool gou_cuo_wu3()
		{
			// Reports an error only when all three attempts fail. The first success stops the
			// retries, and each retry waits 300 ms first, so the worst case adds 600 ms.
			bool result = testSomething.DogErrorOnce();
			if (result)
			{
				testSomething.Pause(300);
				result = testSomething.DogErrorOnce();
				if (result)
				{
					testSomething.Pause(300);
					result = testSomething.DogErrorOnce();
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool gou_cuo_wu()
		{
			bool result;
			try
			{
				// Each failed step counts as an error: no key found, key not opened, or PIN
				// rejected. The key is closed after a PIN failure and after the digests are read.
				if (testSomething.FindDog() < 1)
				{
					return true;
				}
				if (!testSomething.OpenDog())
				{
					return true;
				}
				if (!testSomething.CheckUserPin())
				{
					testSomething.CloseDog();
					return true;
				}
				string text = (string)testSomething.HardDigest(1, "<dog-challenge>");
				string dai_ma = (string)testSomething.SoftDigest("<dog-challenge>", "<soft-digest-key>");
				testSomething.CloseDog();
				// An error means the digest computed by the key differs from the one computed in
				// software for the same challenge text.
				result = testSomething.StringDiffers(text, dai_ma);
			}
			catch
			{
				// Any exception during the key steps is also reported as an error.
				result = true;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime getNow_RRQQ()
		{
			// The later time wins, so a clock set earlier than the reference time still yields the
			// reference time.
			DateTime dateTime = testSomething.GetStoredNow();
			DateTime result;
			if (testSomething.IsLater(dateTime, testSomething.GetNow()))
			{
				result = dateTime;
			}
			else
			{
				result = testSomething.GetNow();
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static DateTime getXXTT_RRQQ()
		{
			// The system folder path falls back to Environment.SystemDirectory and then to "C:\\"
			// whenever it is shorter than 3 characters, for example empty.
			string text = (string)testSomething.GetFolder(Environment.SpecialFolder.System);
			if (testSomething.TextLength(text) < 3)
			{
				text = (string)testSomething.GetSystemDirectory();
			}
			if (testSomething.TextLength(text) < 3)
			{
				text = "C:\\";
			}
			// If the folder exists, its creation time is the reference, and the registry-based
			// path below never runs.
			if (testSomething.DirectoryExists(text))
			{
				DirectoryInfo directoryInfo = new DirectoryInfo(text);
				return testSomething.GetCreationTime(directoryInfo);
			}
			// Otherwise the reference is a stored date text plus a registry count of seconds. A
			// result before the year 2000 is replaced by the current time.
			int num = testSomething.LoadRegInt("hzxtfw");
			DateTime dateTime = testSomething.ParseDate(testSomething.LoadText(68214));
			DateTime result = dateTime.AddSeconds((double)num);
			if (result.Year < 2000)
			{
				result = testSomething.GetNow();
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static testSomething()
		{
			// The runtime setup runs first. uuu and rrr then start empty until other code assigns
			// them; _testHenHao starts true and _tested false.
			testSomething.InitRuntime();
			testSomething.uuu = "";
			testSomething.rrr = "";
			testSomething._testHenHao = true;
			testSomething._tested = false;
		}

		/// <summary>
		/// Encrypted user text that dai_ma_right decrypts and splits.
		/// </summary>
		public static string uuu;

		/// <summary>
		/// Encrypted registration text whose third part must match the drawn number.
		/// </summary>
		public static string rrr;

		public static bool _testHenHao;

		public static bool _tested;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LoadText(int id)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object left, object right)
		{
			// Both sides are cast to string, and == compares string values, so two nulls count as
			// equal.
			return (string)left == (string)right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Decrypt(object crypt, object text)
		{
			return ((SymmetryCrypt)crypt).DecryptString((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SplitText(object text, object separator)
		{
			return ((string)text).Split((char[])separator);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ToInt(object text)
		{
			// Throws FormatException for non-numeric text; dai_ma_right catches it as a failed
			// check.
			return Convert.ToInt32((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetXorAdd()
		{
			return safeSetting.xor_add;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int NextRandom(object random, int minValue, int maxValue)
		{
			return ((Random)random).Next(minValue, maxValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DogErrorRepeated()
		{
			return testSomething.gou_cuo_wu3();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DogErrorOnce()
		{
			return testSomething.gou_cuo_wu();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Pause(int milliseconds)
		{
			Thread.Sleep(milliseconds);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FindDog()
		{
			return DogFunction.FindDog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool OpenDog()
		{
			return DogFunction.OpenDog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CheckUserPin()
		{
			return DogFunction.Check_UserPin();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CloseDog()
		{
			return DogFunction.CloseDog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object HardDigest(int mode, object text)
		{
			return DogFunction.Hard_MD5(mode, (string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SoftDigest(object text, object key)
		{
			return DogFunction.Soft_MD5((string)text, (string)key);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringDiffers(object left, object right)
		{
			// Compares by string value; this is the exact opposite of StringEquals.
			return (string)left != (string)right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetStoredNow()
		{
			return testSomething.getXXTT_RRQQ();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow()
		{
			return DateTime.Now;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsLater(DateTime first, DateTime second)
		{
			return first > second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFolder(Environment.SpecialFolder folder)
		{
			return Environment.GetFolderPath(folder);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int TextLength(object text)
		{
			return ((string)text).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSystemDirectory()
		{
			return Environment.SystemDirectory;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DirectoryExists(object path)
		{
			return Directory.Exists((string)path);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetCreationTime(object info)
		{
			return ((FileSystemInfo)info).CreationTime;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int LoadRegInt(object name)
		{
			return CommonX.LoadRegInt((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime ParseDate(object text)
		{
			return DateTime.Parse((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitRuntime()
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.aJA92SQz2Wtgg();
		}
	}
}
