/*
 * Holds a header record in public fields, each zero or null by default.
 */
using System;

namespace MpegFiles
{
	public class MpegHeader
	{
		public long Offset = 0L;
		public ushort Version = 0;
		public uint Timestamp = 0u;
		public ushort Channel = 0;
		public ushort Reserved = 0;
		public byte[] Payload = null;

		public MpegHeader()
		{
		}
	}
}
