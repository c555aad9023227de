using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ByteUtilities;
using MpegFiles;

namespace MsvTagger
{
	/// <summary>
	/// Reads and changes the title and encoder tags of a PSP video (MP4) file. The tags are the
	/// entries of the MTDT box in the USMT uuid box at moov level. Changes are written on Dispose.
	/// </summary>
	public class MsvTags : IDisposable
	{
		// Each MTDT entry is held in an MpegHeader:
		//   Offset    = file offset of the entry (0 for an entry added here)
		//   Version   = entry size in bytes, counting the 2-byte size itself
		//   Timestamp = entry type (1 title, 3 date, 4 encoder)
		//   Channel   = language
		//   Reserved  = encoding (1 = UTF-16BE)
		//   Payload   = the bytes after the 10-byte entry header; text ends with a 2-byte 0

		private const uint TypeTitle = 1;
		private const uint TypeEncoder = 4;
		private const ushort NewLanguage = 0x15C7;
		private const ushort EncodingUtf16 = 1;

		private static readonly byte[] UsmtId = { 0x55, 0x53, 0x4D, 0x54, 0x21, 0xD2, 0x4F, 0xCE, 0xBB, 0x88, 0x69, 0x5C, 0xFA, 0xC9, 0xC7, 0x40 };

		private string path;
		private FileStream stream;
		private long moovOffset = -1;
		private long moovSize = 0;
		private long listOffset = -1;
		private long listSize = 0;
		private List<MpegHeader> entries = new List<MpegHeader>();
		private bool changed = false;

		/// <summary>
		/// Opens the file and reads its tags. The file stays open, for reading only, until Dispose.
		/// </summary>
		/// <param name="path">Path of the MP4 file</param>
		public MsvTags(string path)
		{
			this.path = path;
			stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
			try
			{
				ReadBoxes();
			}
			catch
			{
				stream.Close();
				throw;
			}
		}

		/// <summary>
		/// Returns the title tag.
		/// </summary>
		/// <returns>The title</returns>
		public string GetTagTitle()
		{
			MpegHeader entry = FindEntry(TypeTitle);
			if (entry == null)
				throw new MsvTagNotFoundException("No Title");
			return Encoding.BigEndianUnicode.GetString(entry.Payload).TrimEnd('\0');
		}

		/// <summary>
		/// Sets the title tag. The file is changed on Dispose.
		/// </summary>
		/// <param name="title">The new title</param>
		public void SetTagTitle(string title)
		{
			SetTag(TypeTitle, title);
		}

		/// <summary>
		/// Sets the encoder tag. The file is changed on Dispose.
		/// </summary>
		/// <param name="encoder">The new encoder name</param>
		public void SetTagEncoder(string encoder)
		{
			SetTag(TypeEncoder, encoder);
		}

		/// <summary>
		/// Closes the file, then writes the tags back if any was set.
		/// </summary>
		public void Dispose()
		{
			if (stream != null)
			{
				stream.Close();
				stream = null;
				if (changed)
				{
					changed = false;
					WriteList();
				}
			}
		}

		/// <summary>
		/// Finds moov among the top-level boxes, then the tag list among the boxes in moov.
		/// </summary>
		private void ReadBoxes()
		{
			long pos = 0;
			while (pos + 8 <= stream.Length)
			{
				byte[] header = ReadAt(pos, 8);
				long size = ReadUInt32(header, 0);
				// Sizes 0 and 1 (to the end, 64-bit size) are not read; the search stops there.
				if (size < 8)
					break;
				if (IsType(header, "moov"))
				{
					moovOffset = pos;
					moovSize = size;
					break;
				}
				pos += size;
			}
			if (moovOffset < 0)
				return;

			pos = moovOffset + 8;
			while (pos + 24 <= moovOffset + moovSize)
			{
				byte[] header = ReadAt(pos, 24);
				long size = ReadUInt32(header, 0);
				if (size < 8)
					break;
				if (IsType(header, "uuid") && ByteConverter.BytesEqual(Slice(header, 8, 16), UsmtId))
				{
					listOffset = pos;
					listSize = size;
					ReadEntries(ReadAt(pos, (int) size));
					break;
				}
				pos += size;
			}
		}

		/// <summary>
		/// Reads the entries of the MTDT box, which follows the 24-byte uuid header.
		/// </summary>
		/// <param name="box">The whole uuid box</param>
		private void ReadEntries(byte[] box)
		{
			int count = ReadUInt16(box, 32);
			int pos = 34;
			for (int i = 0; i < count; i++)
			{
				MpegHeader entry = new MpegHeader();
				entry.Offset = listOffset + pos;
				entry.Version = ReadUInt16(box, pos);
				entry.Timestamp = ReadUInt32(box, pos + 2);
				entry.Channel = ReadUInt16(box, pos + 6);
				entry.Reserved = ReadUInt16(box, pos + 8);
				entry.Payload = Slice(box, pos + 10, entry.Version - 10);
				entries.Add(entry);
				pos += entry.Version;
			}
		}

		private MpegHeader FindEntry(uint type)
		{
			foreach (MpegHeader entry in entries)
			{
				if (entry.Timestamp == type)
					return entry;
			}
			return null;
		}

		/// <summary>
		/// Sets the text of an entry, adding the entry when there is none.
		/// </summary>
		private void SetTag(uint type, string text)
		{
			// A bigger moov can only grow in place when it is the last box of the file.
			if (moovOffset < 0 || moovOffset + moovSize != stream.Length)
				throw new ApplicationException("The moov box is not at the end of the file.");

			MpegHeader entry = FindEntry(type);
			if (entry == null)
			{
				entry = new MpegHeader();
				entry.Timestamp = type;
				entry.Channel = NewLanguage;
				entries.Add(entry);
			}
			entry.Reserved = EncodingUtf16;
			entry.Payload = Encoding.BigEndianUnicode.GetBytes(text + "\0");
			entry.Version = (ushort) (10 + entry.Payload.Length);
			changed = true;
		}

		/// <summary>
		/// Puts the new uuid box in place of the old one, or at the end of moov, moving the rest of
		/// moov after it, and fixes the moov size.
		/// </summary>
		private void WriteList()
		{
			byte[] list = BuildList();
			long start = listOffset;
			long end = listOffset + listSize;
			if (listOffset < 0)
			{
				start = moovOffset + moovSize;
				end = start;
			}

			using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.ReadWrite))
			{
				byte[] tail = new byte[file.Length - end];
				file.Position = end;
				ReadFully(file, tail);
				file.Position = start;
				file.Write(list, 0, list.Length);
				file.Write(tail, 0, tail.Length);
				file.SetLength(file.Position);

				byte[] size = new byte[4];
				WriteUInt32(size, 0, (uint) (moovSize - (end - start) + list.Length));
				file.Position = moovOffset;
				file.Write(size, 0, 4);
			}
		}

		/// <summary>
		/// Builds the uuid box holding the MTDT box with all entries.
		/// </summary>
		private byte[] BuildList()
		{
			int mtdtSize = 10;
			foreach (MpegHeader entry in entries)
				mtdtSize += entry.Version;

			byte[] list = new byte[24 + mtdtSize];
			WriteUInt32(list, 0, (uint) list.Length);
			Encoding.ASCII.GetBytes("uuid").CopyTo(list, 4);
			UsmtId.CopyTo(list, 8);
			WriteUInt32(list, 24, (uint) mtdtSize);
			Encoding.ASCII.GetBytes("MTDT").CopyTo(list, 28);
			WriteUInt16(list, 32, (ushort) entries.Count);

			int pos = 34;
			foreach (MpegHeader entry in entries)
			{
				WriteUInt16(list, pos, entry.Version);
				WriteUInt32(list, pos + 2, entry.Timestamp);
				WriteUInt16(list, pos + 6, entry.Channel);
				WriteUInt16(list, pos + 8, entry.Reserved);
				entry.Payload.CopyTo(list, pos + 10);
				pos += entry.Version;
			}
			return list;
		}

		private byte[] ReadAt(long pos, int count)
		{
			byte[] data = new byte[count];
			stream.Position = pos;
			ReadFully(stream, data);
			return data;
		}

		private static void ReadFully(Stream from, byte[] data)
		{
			int done = 0;
			while (done < data.Length)
			{
				int read = from.Read(data, done, data.Length - done);
				if (read == 0)
					throw new EndOfStreamException();
				done += read;
			}
		}

		private static bool IsType(byte[] header, string type)
		{
			return BitConverter.ToUInt32(header, 4) == ByteConverter.FourCharToUInt32(type);
		}

		private static byte[] Slice(byte[] data, int index, int count)
		{
			byte[] part = new byte[count];
			Array.Copy(data, index, part, 0, count);
			return part;
		}

		/// <summary>
		/// Reads a big-endian number. The bytes are copied first, as ByteConverter reverses them in place.
		/// </summary>
		private static uint ReadUInt32(byte[] data, int index)
		{
			return ByteConverter.ReverseToUInt32(Slice(data, index, 4));
		}

		private static ushort ReadUInt16(byte[] data, int index)
		{
			return ByteConverter.ReverseToUInt16(Slice(data, index, 2));
		}

		private static void WriteUInt32(byte[] data, int index, uint value)
		{
			ByteConverter.ReverseBytes(BitConverter.GetBytes(value)).CopyTo(data, index);
		}

		private static void WriteUInt16(byte[] data, int index, ushort value)
		{
			ByteConverter.ReverseBytes(BitConverter.GetBytes(value)).CopyTo(data, index);
		}
	}
}
