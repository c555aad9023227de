using System;
using System.Text;

namespace ByteUtilities
{
	public class ByteConverter
	{
		public ByteConverter()
		{
		}

		/// <summary>
		/// This method will convert a 4 element byte array into an integer.  It was required because the mpeg headers writes integer values as big endian.
		/// </summary>
		/// <param name="bytes">A Big endian byte array containing four elements</param>
		/// <returns>An integer translated from the byte array</returns>
		public static int ReverseToInt32(byte[] bytes)
		{
			// Reverses the caller's array in place, so a second call on the same buffer reads it
			// in the other order. Assumes a little-endian machine, where BitConverter reads the
			// low byte first: {0,0,1,0} gives 256.
			Array.Reverse( bytes );
			return BitConverter.ToInt32(bytes, 0);
		}

		/// <summary>
		///  This method reverses the order of the bytes in the array it is given and returns that same array.
		/// </summary>
		/// <param name="bytes">A byte array in one byte order</param>
		/// <returns>The same array in the reversed byte order</returns>
		public static byte[] ReverseBytes(byte[] bytes)
		{
			// retVal is the same array, not a copy, so the input is changed too.
			byte[] retVal = bytes;
			Array.Reverse( retVal );
			return retVal;
		}

		/// <summary>
		/// This method will compare the contents of two byte arrays and will be true if they are identical
		/// </summary>
		/// <param name="array1">A byte array</param>
		/// <param name="array2">A byte array</param>
		/// <returns></returns>
		public static bool BytesEqual(byte[] array1, byte[] array2)
		{
			bool result = false;

			// Arrays of different length are never equal. Two empty arrays are equal.
			if (array1.Length == array2.Length)
			{
				int spot =0;

				while(spot < array1.Length && array1[spot]==array2[spot] )
				{
					spot++;
				}
				if (spot == array1.Length)
					result = true;
			}
			return result;
		}

		/// <summary>
		/// This method will convert a 4 element byte array into an unsigned integer.  It was required because the mpeg headers writes  values as big endian.
		/// </summary>
		/// <param name="bytes">A Big endian byte array containing four elements</param>
		/// <returns>An unsigned integer translated from the byte array</returns>
		public static uint ReverseToUInt32(byte[] bytes)
		{
			Array.Reverse( bytes );
			return BitConverter.ToUInt32(bytes, 0);
		}

		/// <summary>
		/// This method will convert a 2 element byte array into an unsigned short.  It was required because the mpeg headers writes values as big endian.
		/// </summary>
		/// <param name="bytes">A Big endian byte array containing two elements</param>
		/// <returns>An unsigned short translated from the byte array</returns>
		public static ushort ReverseToUInt16(byte[] bytes)
		{
			// Also reverses in place: {0x01,0x02} gives 0x0102 = 258.
			Array.Reverse( bytes );
			return BitConverter.ToUInt16(bytes, 0);
		}

		/// <summary>
		/// This method accepts a 4 Character string and returns an unsigned integer by encoding the string as ASCII bytes
		/// </summary>
		/// <param name="charCodes">A four character string</param>
		/// <returns>An unsigned integer representing the ASCII value of the incoming string</returns>
		public static uint FourCharToUInt32(string charCodes)
		{
			if (4 != charCodes.Length)
				throw(new ApplicationException("Four characters were not provided for conversion to UInt32."));
			// Bytes stay in string order, so on a little-endian machine "ABCD" gives 0x44434241.
			// Non-ASCII characters become '?'.
			return BitConverter.ToUInt32(Encoding.ASCII.GetBytes(charCodes), 0);

		}

		public static string ToHexString(byte[] array)
		{
			// Starts null, so an empty array returns null rather than an empty string.
			string result = null;
			foreach (byte byteValue in array)
			{
				result = result + byteValue.ToString("X2").ToUpper();
			}
			return  result;
		}
	}
}
