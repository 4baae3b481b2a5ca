/*
 * Computes a 32-bit FNV-1a string hash; null yields zero.
 */
using System.Resources;
using System.Runtime.Versioning;
using System.Security.Permissions;
using System.Windows.Forms;

internal sealed class StringHasher
{
	internal static uint ComputeStringHash(string s)
	{
		uint result = 0u;
		if (s != null)
		{
			result = 2166136261u;
			for (int i = 0; i < s.Length; i++)
			{
				// XOR in each character, then multiply; overflow wraps modulo 2^32.
				result = (uint)((s[i] ^ (int)result) * 16777619);
			}
		}
		return result;
	}
}
