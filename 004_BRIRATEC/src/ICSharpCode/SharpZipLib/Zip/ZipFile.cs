/*
 * Provides static forwarding helpers for ZipFile. Each one takes its arguments as object, casts
 * them to a concrete stream, entry, extra-data, checksum, collection or test-status type, and
 * makes a single call or property access. Because every parameter is object, types are only
 * checked at run time. A wrong argument type raises InvalidCastException at the cast. A null
 * argument whose member is then used raises NullReferenceException. The helpers keep no state of
 * their own. Every helper is marked NoInlining, so each stays a separate method in the call stack
 * instead of being folded into its caller.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Checksums;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Encryption;
using ICSharpCode.SharpZipLib.Zip.Compression;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
namespace ICSharpCode.SharpZipLib.Zip
{
	public partial class ZipFile : IEnumerable, IDisposable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEventKey(object a)
		{
			// Key comes back typed as object, so the caller has to cast it to the key type it
			// expects.
			return ((KeysRequiredEventArgs) a).Key;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object a)
		{
			return ((string) a).Length;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConvertStringToBytes(object a)
		{
			// This overload gets no entry flags, so it cannot choose an encoding from them;
			// ConvertStringToBytesWithFlags is the flag-aware variant.
			return ZipConstants.ConvertToArray((string) a);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateCipherKeys(object a)
		{
			return PkzipClassic.GenerateKeys((byte[]) a);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object OpenFileStream(object a, System.IO.FileMode b, System.IO.FileAccess c, System.IO.FileShare e)
		{
			// The FileStream comes back boxed as object, and the caller owns it and must dispose
			// it. With FileMode.Open, a missing file throws FileNotFoundException.
			return System.IO.File.Open((string) a, b, c, e);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StreamCanSeek(object a)
		{
			// Check this before GetStreamLength, SeekStream or GetStreamPosition, because those
			// members throw NotSupportedException on a stream that cannot seek.
			return ((System.IO.Stream) a).CanSeek;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFileStreamName(object a)
		{
			// Only FileStream instances pass this cast; a MemoryStream or any other Stream throws
			// InvalidCastException.
			return ((System.IO.FileStream) a).Name;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetStreamLength(object a)
		{
			// Length is in bytes and throws NotSupportedException on a non-seekable stream.
			return ((System.IO.Stream) a).Length;
		}
		/// <summary>
		/// Under the usual dispose pattern, disposing is true for an explicit Dispose call and
		/// false when running from a finalizer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeZipFile(object a, bool disposing)
		{
			((ZipFile) a).Dispose(disposing);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuppressObjectFinalize(object a)
		{
			// Called after an explicit disposal so the finalizer does not run a second cleanup for
			// the same object.
			System.GC.SuppressFinalize(a);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateFileStream(object a)
		{
			// File.Create truncates an existing file at that path to zero length rather than
			// failing, and opens it for reading and writing.
			return System.IO.File.Create((string) a);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StreamCanWrite(object a)
		{
			return ((System.IO.Stream) a).CanWrite;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CloneEntry(object a)
		{
			// Clone returns object, so the copy needs a cast back to ZipEntry before its members
			// can be used.
			return ((ZipEntry) a).Clone();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEntryName(object a)
		{
			return ((ZipEntry) a).Name;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetInvariantCulture()
		{
			return System.Globalization.CultureInfo.InvariantCulture;
		}
		/// <summary>
		/// The flag c means ignoreCase. The result is negative, zero or positive. A null string
		/// sorts before any non-null one, and two nulls compare equal. For example, comparing "A"
		/// with "a" under the invariant culture from GetInvariantCulture with c true gives 0,
		/// independent of the current thread culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CompareStringsCulture(object a, object b, bool c, object e)
		{
			return string.Compare((string) a, (string) b, c, (System.Globalization.CultureInfo) e);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetZipFileIndex(object a)
		{
			return ((ZipEntry) a).ZipFileIndex;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreStringsDifferent(object a, object b)
		{
			// The string inequality operator compares contents ordinally and case-sensitively. So
			// "Dir/a" against "dir/a" gives true, while two nulls count as equal and give false.
			return (string) a != (string) b;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static CompressionMethod GetCompressionMethod(object a)
		{
			return ((ZipEntry) a).CompressionMethod;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetCompressedSize(object a)
		{
			return ((ZipEntry) a).CompressedSize;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsEntryCrypted(object a)
		{
			return ((ZipEntry) a).IsCrypted;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatObjects(object a, object b)
		{
			// string.Concat on objects calls ToString on each and treats null as empty. For
			// example, "Entry " and a boxed 5 produce "Entry 5".
			return string.Concat(a,b);
		}
		/// <summary>
		/// Invoking a null delegate throws NullReferenceException, so there must be a handler
		/// before this is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeTestResultHandler(object a, object b, object c)
		{
			((ZipTestResultHandler) a).Invoke((TestStatus) b, (string) c);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCurrentTestEntry(object a, object b)
		{
			((TestStatus) a).SetEntry((ZipEntry) b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTestOperation(object a, TestOperation b)
		{
			((TestStatus) a).SetOperation(b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CompleteTestStatus(object a)
		{
			((TestStatus) a).Complete();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExceptionMessage(object a)
		{
			return ((System.Exception) a).Message;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatMessage(object a, object b)
		{
			// A null format string throws ArgumentNullException, and a placeholder index above {0}
			// throws FormatException because only one argument is supplied.
			return string.Format((string) a, b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsEntryFile(object a)
		{
			return ((ZipEntry) a).IsFile;
		}
		/// <summary>
		/// Adds count bytes from offset to the running checksum. Successive calls over consecutive
		/// chunks give the same Value as one call over all of the data.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void UpdateCrc(object a, object b, int offset, int count)
		{
			((Crc32) a).Update((byte[]) b, offset, count);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTestBytes(object a, long b)
		{
			((TestStatus) a).AddBytesTested(b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ReadStreamBytes(object a, object b, int c, int e)
		{
			// Read may return fewer bytes than e even before the end, and it returns 0 only at end
			// of stream, so callers that need a full buffer must loop or use ReadStreamFully.
			return ((System.IO.Stream) a).Read((byte[]) b, c, e);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeResource(object a)
		{
			((System.IDisposable) a).Dispose();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetEntryCrc(object a)
		{
			// Crc is a long, so it can be compared directly with the long returned by GetCrcValue.
			return ((ZipEntry) a).Crc;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetCrcValue(object a)
		{
			return ((Crc32) a).Value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetEntryFlags(object a)
		{
			return ((ZipEntry) a).Flags;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool RequiresLocalZip64Header(object a)
		{
			return ((ZipEntry) a).LocalHeaderRequiresZip64;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteDescriptorData(object a, bool b, object c)
		{
			((DescriptorWriter) a).WriteDescriptorData(b, (DescriptorData) c);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetDescriptorCrc(object a)
		{
			return ((DescriptorData) a).Crc;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetDescriptorCompressedSize(object a)
		{
			return ((DescriptorData) a).CompressedSize;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetEntrySize(object a)
		{
			return ((ZipEntry) a).Size;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetDescriptorSize(object a)
		{
			return ((DescriptorData) a).Size;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetTestErrorCount(object a)
		{
			return ((TestStatus) a).ErrorCount;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnterLock(object a)
		{
			// Blocks until the lock is held. The same thread may enter again, but every Enter
			// needs its own matching ExitLock on the same object.
			System.Threading.Monitor.Enter(a);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetEntryOffset(object a)
		{
			return ((ZipEntry) a).Offset;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long SeekStream(object a, long b, System.IO.SeekOrigin c)
		{
			// The return value is the new absolute position. On a non-seekable stream, Seek throws
			// NotSupportedException.
			return ((System.IO.Stream) a).Seek(b, c);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReadStreamFully(object a, object b)
		{
			// Unlike ReadStreamBytes, this fills the whole length of the buffer instead of
			// accepting a short read.
			StreamUtils.ReadFully((System.IO.Stream) a, (byte[]) b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FindExtraHeader(object a, int headerID)
		{
			// ReadExtraLong reads from the position that a successful Find leaves, so Find must
			// return true before that value is read.
			return ((ZipExtraData) a).Find(headerID);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long ReadExtraLong(object a)
		{
			// Reads eight bytes in little-endian order and advances the read position, which
			// GetCurrentReadIndex exposes.
			return ((ZipExtraData) a).ReadLong();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsEntryCompressionSupported(object a)
		{
			return ((ZipEntry) a).IsCompressionMethodSupported();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetEntryVersion(object a)
		{
			return ((ZipEntry) a).Version;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConvertBytesToStringExt(int flags, object a)
		{
			// The general-purpose flags decide how the name or comment bytes are decoded. Use the
			// same flags as ConvertStringToBytesWithFlags so text round-trips.
			return ZipConstants.ConvertToStringExt(flags, (byte[]) a);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsEntryDirectory(object a)
		{
			return ((ZipEntry) a).IsDirectory;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsValidEntryName(object a, bool relaxed)
		{
			return ZipNameTransform.IsValidName((string) a, relaxed);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatMessageWithArgs(object a, object b, object c)
		{
			return string.Format((string) a,b,c);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ExitLock(object a)
		{
			// Monitor.Exit throws SynchronizationLockException if the calling thread does not hold
			// the lock on this object, so it must follow a matching EnterLock.
			System.Threading.Monitor.Exit(a);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFactoryNameTransform(object a)
		{
			return ((IEntryFactory) a).NameTransform;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFactoryNameTransform(object a, object b)
		{
			((IEntryFactory) a).NameTransform = (INameTransform) b;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddToList(object a, object b)
		{
			// ArrayList.Add returns the index of the new item, which equals Count before the add.
			// On a list of three items it returns 3.
			return ((ArrayList) a).Add(b);
		}
		/// <summary>
		/// Hashtable.Add throws ArgumentException for a key that is already present and
		/// ArgumentNullException for a null key. Unlike the indexer, it never overwrites.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddToTable(object a, object b, object c)
		{
			((Hashtable) a).Add(b, c);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SortList(object a, object b)
		{
			((ArrayList) a).Sort((IComparer) b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListEnumerator(object a)
		{
			// Changing the list while this enumerator is in use makes the next MoveNext throw
			// InvalidOperationException.
			return ((ArrayList) a).GetEnumerator();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumeratorCurrent(object a)
		{
			// Current is valid only after MoveNext has returned true. Reading it before the first
			// MoveNext or after the end throws InvalidOperationException.
			return ((IEnumerator) a).Current;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetListCount(object a)
		{
			return ((ArrayList) a).Count;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListItem(object a, int b)
		{
			// The index must be from 0 to Count minus 1; anything else throws
			// ArgumentOutOfRangeException.
			return ((ArrayList) a)[b];
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStoredEntries(object a)
		{
			return ((ZipFile.NestedEntryStore) a).GetEntries();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStoredOffset(object a, long b)
		{
			((ZipFile.NestedEntryStore) a).SetStoredOffset(b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MoveEnumeratorNext(object a)
		{
			return ((IEnumerator) a).MoveNext();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearTable(object a)
		{
			((Hashtable) a).Clear();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableValue(object a)
		{
			return ((ZipFile.NestedKeyTable) a).GetValue();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteEntryBlock(object a, long b, long c, long e, object i)
		{
			((DescriptorWriter) a).WriteEntryBlock(b, c, e, (byte[]) i);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetTableCount(object a)
		{
			return ((ZipFile.NestedKeyTable) a).GetCount();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetListItem(object a, int b, object c)
		{
			((ArrayList) a)[b] = c;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsMethodSupported(CompressionMethod method)
		{
			// Unlike IsEntryCompressionSupported, this checks a method value directly, with no
			// entry needed.
			return ZipEntry.IsCompressionMethodSupported(method);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateFileEntry(object a, object b)
		{
			return ((IEntryFactory) a).MakeFileEntry((string) b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUnicodeTextFlag(object a, bool value)
		{
			((ZipEntry) a).IsUnicodeText = value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCompressionMethod(object a, CompressionMethod value)
		{
			((ZipEntry) a).CompressionMethod = value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateFileEntryWithOptions(object a, object b, bool useFileSystem)
		{
			return ((IEntryFactory) a).MakeFileEntry((string) b, useFileSystem)
			;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateDirectoryEntry(object a, object b)
		{
			return ((IEntryFactory) a).MakeDirectoryEntry((string) b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteStreamByte(object a, byte b)
		{
			((System.IO.Stream) a).WriteByte(b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNestedStoredValue(object a)
		{
			return ((ZipFile.NestedEntryStore) a).GetStoredValue();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetStreamPosition(object a)
		{
			// Position throws NotSupportedException when the stream cannot seek.
			return ((System.IO.Stream) a).Position;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEntryOffset(object a, long value)
		{
			((ZipEntry) a).Offset = value;
		}
		/// <summary>
		/// This is the only private helper here, so only code inside ZipFile can call it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static ZipFile.EntryCommand GetNestedCommand
		(
			object a
		)
		{
			return ((ZipFile.NestedEntryStore) a).GetCommand
			();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCompressedSize(object a, long value)
		{
			((ZipEntry) a).CompressedSize = value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEntryCrc(object a, long value)
		{
			((ZipEntry) a).Crc = value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEntryFlags(object a, int value)
		{
			((ZipEntry) a).Flags = value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIsCrypted(object a, bool value)
		{
			((ZipEntry) a).IsCrypted = value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ForceEntryZip64(object a)
		{
			((ZipEntry) a).ForceZip64();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetEntryDosTime(object a)
		{
			return ((ZipEntry) a).DosTime;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasEntryCrc(object a)
		{
			return ((ZipEntry) a).HasCrc;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNestedOffset(object a, long b)
		{
			((ZipFile.NestedEntryStore) a).SetOffset(b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNestedSize(object a, long b)
		{
			((ZipFile.NestedEntryStore) a).SetSize(b);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConvertStringToBytesWithFlags(int flags, object a)
		{
			// This is the flag-aware counterpart of ConvertBytesToStringExt; pass the entry's own
			// flags so the encoding matches on read-back.
			return ZipConstants.ConvertToArray(flags, (string) a);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEntryExtraData(object a)
		{
			return ((ZipEntry) a).ExtraData;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StartNewExtraEntry(object a)
		{
			((ZipExtraData) a).StartNewEntry();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddExtraLong(object a, long toAdd)
		{
			((ZipExtraData) a).AddLeLong(toAdd);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddExtraHeader(object a, int headerID)
		{
			((ZipExtraData) a).AddNewEntry(headerID);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DeleteExtraHeader(object a, int headerID)
		{
			// Returns whether a header with this ID was present and removed; false means the data
			// is unchanged.
			return ((ZipExtraData) a).Delete(headerID);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExtraEntryData(object a)
		{
			// Returns the full encoded extra data as bytes, ready to assign back with
			// SetEntryExtraData.
			return ((ZipExtraData) a).GetEntryData();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEntryExtraData(object a, object b)
		{
			((ZipEntry) a).ExtraData = (byte[]) b;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteStreamBytes(object a, object b, int c, int e)
		{
			((System.IO.Stream) a).Write((byte[]) b, c, e);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCurrentReadIndex(object a)
		{
			return ((ZipExtraData) a).CurrentReadIndex;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsEntryZip64Forced(object a)
		{
			return ((ZipEntry) a).IsZip64Forced();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool RequiresCentralZip64Header(object a)
		{
			return ((ZipEntry) a).CentralHeaderRequiresZip64;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEntryComment(object a)
		{
			return ((ZipEntry) a).Comment;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetExternalAttributes(object a)
		{
			return ((ZipEntry) a).ExternalFileAttributes;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAsciiEncoding()
		{
			// Encoding.ASCII turns any character above 0x7F into a question mark byte, so text
			// outside ASCII does not survive GetEncodedBytes unchanged.
			return System.Text.Encoding.ASCII;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEncodedBytes(object a, object b)
		{
			return ((System.Text.Encoding) a).GetBytes((string) b);
		}
	}
}
