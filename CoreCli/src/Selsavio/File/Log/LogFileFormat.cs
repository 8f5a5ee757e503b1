/*
 * The log file (*.gk_log) that CLoggerObj writes and CLogFile reads back.
 *
 * Layout (little-endian): the header "GKLG" and a uint32 version (1), then entries one after
 * another, each starting with a kind byte:
 *   1 sourcer: uint32 id, string name           (written once, before the first record of it)
 *   2 record:  uint32 sourcer id, double time (OLE automation date, local time), int32 level
 *              (TLogLevel), string text
 * A string is an int32 byte count followed by that many UTF-16 bytes. Sourcer ids start at 1.
 * A writer that is still writing may leave a half entry at the end; readers stop before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Selsavio.File.Log
{
    internal static class LogFileFormat
    {
        public const string Extension = ".gk_log";
        public const uint Magic = 0x474C4B47; // "GKLG"
        public const uint Version = 1;
        public const int HeaderSize = 8;
        public const byte SourcerEntry = 1;
        public const byte RecordEntry = 2;

        public static void WriteHeader(BinaryWriter Writer)
        {
            Writer.Write(Magic);
            Writer.Write(Version);
        }

        public static bool IsHeaderValid(Stream Stream)
        {
            if (Stream.Length < HeaderSize)
                return false;
            Stream.Position = 0;
            var Reader = new BinaryReader(Stream, Encoding.Unicode);
            return Reader.ReadUInt32() == Magic && Reader.ReadUInt32() == Version;
        }

        public static void WriteString(BinaryWriter Writer, string Text)
        {
            var Bytes = Encoding.Unicode.GetBytes(Text ?? string.Empty);
            Writer.Write(Bytes.Length);
            Writer.Write(Bytes);
        }

        public static string ReadString(BinaryReader Reader)
        {
            var Count = Reader.ReadInt32();
            if (Count < 0)
                throw new InvalidDataException("Negative string length");
            var Bytes = Reader.ReadBytes(Count);
            if (Bytes.Length != Count)
                throw new EndOfStreamException();
            return Encoding.Unicode.GetString(Bytes);
        }

        /// <summary>
        /// Reads the entries from Offset up to the end of the stream. Complete sourcer entries go to
        /// OnSourcer, the offsets of complete record entries to OnRecord. Returns the offset after
        /// the last complete entry, where the next scan goes on.
        /// </summary>
        public static long Scan(Stream Stream, long Offset, Action<uint, string> OnSourcer, Action<long> OnRecord)
        {
            var Reader = new BinaryReader(Stream, Encoding.Unicode);
            var Length = Stream.Length;
            while (Offset < Length)
            {
                Stream.Position = Offset;
                try
                {
                    var Kind = Reader.ReadByte();
                    if (Kind == SourcerEntry)
                    {
                        var Id = Reader.ReadUInt32();
                        var Name = ReadString(Reader);
                        OnSourcer(Id, Name);
                    }
                    else if (Kind == RecordEntry)
                    {
                        Reader.ReadUInt32();
                        Reader.ReadDouble();
                        Reader.ReadInt32();
                        var Count = Reader.ReadInt32();
                        if (Count < 0 || Stream.Position + Count > Length)
                            break;
                        Stream.Position += Count;
                        OnRecord(Offset);
                    }
                    else
                    {
                        break;
                    }
                }
                catch (EndOfStreamException)
                {
                    break;
                }
                catch (InvalidDataException)
                {
                    break;
                }

                Offset = Stream.Position;
            }

            return Offset;
        }
    }

    /// <summary>
    /// The reading side of a log file: the sourcers and the offsets of the records read so far.
    /// The file stays open and shared, so a log that its program still writes can be followed by
    /// calling Update.
    /// </summary>
    internal sealed class LogFileData : IDisposable
    {
        private FileStream m_Stream;
        private BinaryReader m_Reader;
        private long m_ScannedTo;
        private readonly List<long> m_Records = new List<long>();
        private readonly List<KeyValuePair<uint, string>> m_Sourcers = new List<KeyValuePair<uint, string>>();
        private readonly Dictionary<uint, string> m_SourcersById = new Dictionary<uint, string>();

        public bool Open(string Path)
        {
            Close();
            try
            {
                m_Stream = new FileStream(Path, FileMode.Open, FileAccess.Read,
                    FileShare.ReadWrite | FileShare.Delete);
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }

            if (!LogFileFormat.IsHeaderValid(m_Stream))
            {
                Close();
                return false;
            }

            m_Reader = new BinaryReader(m_Stream, Encoding.Unicode);
            m_ScannedTo = LogFileFormat.HeaderSize;
            Update();
            return true;
        }

        public bool IsOpen
        {
            get { return m_Stream != null; }
        }

        public uint RecordsCount
        {
            get { return (uint) m_Records.Count; }
        }

        public uint SourcersCount
        {
            get { return (uint) m_Sourcers.Count; }
        }

        public void Update()
        {
            lock (m_Records)
            {
                if (m_Stream == null)
                    return;
                m_ScannedTo = LogFileFormat.Scan(m_Stream, m_ScannedTo, AddSourcer, m_Records.Add);
            }
        }

        public void AddSourcer(uint Id, string Name)
        {
            if (m_SourcersById.ContainsKey(Id))
                return;
            m_SourcersById.Add(Id, Name);
            m_Sourcers.Add(new KeyValuePair<uint, string>(Id, Name));
        }

        public KeyValuePair<uint, string> GetSourcer(uint Index)
        {
            lock (m_Records)
                return m_Sourcers[(int) Index];
        }

        public bool TryGetSourcerName(uint Id, out string Name)
        {
            lock (m_Records)
                return m_SourcersById.TryGetValue(Id, out Name);
        }

        /// <summary>
        /// The viewer reads from more than one thread (its reader and its date search), and all
        /// of them move the one stream: each read holds the lock.
        /// </summary>
        public void ReadRecord(uint Index, out uint SourcerId, out DateTime Time, out int Level, out string Text)
        {
            lock (m_Records)
            {
                m_Stream.Position = m_Records[(int) Index] + 1;
                SourcerId = m_Reader.ReadUInt32();
                Time = DateTime.FromOADate(m_Reader.ReadDouble());
                Level = m_Reader.ReadInt32();
                Text = LogFileFormat.ReadString(m_Reader);
            }
        }

        public void Close()
        {
            if (m_Stream != null)
                m_Stream.Dispose();
            m_Stream = null;
            m_Reader = null;
            m_ScannedTo = 0;
            m_Records.Clear();
            m_Sourcers.Clear();
            m_SourcersById.Clear();
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>
    /// The writing side: appends records to the log file, each sourcer declared before its first
    /// record. A file that already holds a log is continued (its sourcers keep their ids); a half
    /// entry left at its end is cut off first.
    /// </summary>
    internal sealed class LogFileWriter : IDisposable
    {
        private readonly object m_Lock = new object();
        private FileStream m_Stream;
        private BinaryWriter m_Writer;
        private readonly Dictionary<string, uint> m_SourcerIds = new Dictionary<string, uint>();
        private uint m_LastSourcerId;

        public LogFileWriter(string Path)
        {
            FilePath = Path;
            m_Stream = new FileStream(Path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read | FileShare.Delete);
            long End = 0;
            if (LogFileFormat.IsHeaderValid(m_Stream))
            {
                End = LogFileFormat.Scan(m_Stream, LogFileFormat.HeaderSize, (Id, Name) =>
                {
                    m_SourcerIds[Name] = Id;
                    m_LastSourcerId = Math.Max(m_LastSourcerId, Id);
                }, Offset => { });
            }

            m_Stream.SetLength(End);
            m_Stream.Position = End;
            m_Writer = new BinaryWriter(m_Stream, Encoding.Unicode);
            if (End == 0)
            {
                LogFileFormat.WriteHeader(m_Writer);
                m_Writer.Flush();
            }
        }

        public string FilePath { get; private set; }

        public void Write(DateTime Time, int Level, string Sourcer, string Text)
        {
            lock (m_Lock)
            {
                if (m_Writer == null)
                    return;
                Sourcer = Sourcer ?? string.Empty;
                uint SourcerId;
                if (!m_SourcerIds.TryGetValue(Sourcer, out SourcerId))
                {
                    SourcerId = ++m_LastSourcerId;
                    m_SourcerIds.Add(Sourcer, SourcerId);
                    m_Writer.Write(LogFileFormat.SourcerEntry);
                    m_Writer.Write(SourcerId);
                    LogFileFormat.WriteString(m_Writer, Sourcer);
                }

                m_Writer.Write(LogFileFormat.RecordEntry);
                m_Writer.Write(SourcerId);
                m_Writer.Write(Time.ToOADate());
                m_Writer.Write(Level);
                LogFileFormat.WriteString(m_Writer, Text);
                m_Writer.Flush();
            }
        }

        public void Dispose()
        {
            lock (m_Lock)
            {
                if (m_Writer != null)
                    m_Writer.Dispose();
                m_Writer = null;
                m_Stream = null;
            }
        }
    }
}
