/*
 * Declares the static state and native entry points that managed code in this module uses to reach
 * the C runtime, the C++ standard library, Windows and the data-file readers. Only round, @new(ulong)
 * and delete(void*, ulong) have managed bodies; every other call crosses into native code. The
 * static fields dcr, dcx, ddt and dds hold the browser's XIC settings. The fixed-address fields hold progress
 * slots, run flags, a counter, an opaque context pointer and a begin, end and size triple for an
 * app-domain exit list, each pinned so native code can keep a pointer to it. DecodePointer and
 * EncodePointer go through DllImport; the other declarations are marked Unmanaged and bind
 * straight to native code. Native memory, FILE streams, locks, directory handles and
 * formatted messages obtained here belong to the caller and go back only through their matching
 * release call, for example free after calloc, fclose after a FILE open, or
 * __std_fs_directory_iterator_close after a successful open.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Every member is static, so callers use the class without creating an instance. Being internal,
/// it limits these native bindings to this assembly.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static at one address for the life of the process, so a
	/// native pointer taken to it keeps reading and writing the same int. Without the attribute the
	/// runtime could place a static value type where such a pointer goes stale.
	/// </summary>
	[FixedAddressValueType]
	internal static int ExitFlags;

	/// <summary>
	/// FixedAddressValueType applies only to value types, so Progress is a struct and native code
	/// can update this instance in place through a pointer. It is one of four independent Progress
	/// slots, and writing one never changes the others.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress PrimaryProgress;

	/// <summary>
	/// Pinned like PrimaryProgress, so a native pointer handed out for it stays valid while work
	/// reports into it.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress SecondaryProgress;

	/// <summary>
	/// Only single reads and writes of an int are atomic. An increment from more than one thread at
	/// once needs Interlocked.Increment, or two threads can both read 5 and both store 6.
	/// </summary>
	[FixedAddressValueType]
	internal static int Counter;

	/// <summary>
	/// A static bool defaults to false, so anything that reads it before it is set sees the
	/// not-initialised state.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsInitialized;

	/// <summary>
	/// Third independent Progress slot, pinned at a fixed address like the first two.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress TertiaryProgress;

	/// <summary>
	/// Fourth independent Progress slot, also pinned so a native pointer to it stays valid.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress QuaternaryProgress;

	/// <summary>
	/// Points into an array of unmanaged parameterless void function pointers. Together with
	/// __onexitbegin_app_domain it bounds that list, and because both are raw native pointers, the
	/// garbage collector neither tracks nor frees the storage they refer to.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Opaque native pointer that starts null. The garbage collector does not follow it, so
	/// whatever it refers to lives and dies entirely on the native side.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* ContextHandle;

	/// <summary>
	/// Pinned int like ExitFlags and Counter; its value is read and written through a fixed
	/// address.
	/// </summary>
	[FixedAddressValueType]
	internal static int Status;

	/// <summary>
	/// Unsigned 64-bit, matching size_t on a 64-bit process, so it cannot go negative. An unchecked
	/// decrement from 0 wraps to 18446744073709551615 instead of reaching -1.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Start of the list whose other end is __onexitend_app_domain. Both pointers must refer to the
	/// same native array for the range between them to mean anything.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Reverses EncodePointer within the same process: DecodePointer(EncodePointer(p)) gives back
	/// p, but a value encoded in another process does not decode to anything usable. StdCall
	/// matches the Win32 export. The reliability contract promises success without corrupting
	/// state, so the call may run inside a constrained execution region.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, PreserveSig = true, EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Mixes a pointer with a per-process secret, so a stored value is useless until decoded. An
	/// encoded null is generally not zero, so stored values are compared only after DecodePointer,
	/// never in their encoded form.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, PreserveSig = true, EntryPoint = "EncodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	/// <summary>
	/// Takes caller-provided _Locinfo storage and a narrow text pointer. SuppressUnmanagedCodeSecurity
	/// drops the per-call security stack walk.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std._Locinfo* CreateLocaleInfo(std._Locinfo* p0, sbyte* p1);

	/// <summary>
	/// Tears down the native state held in the _Locinfo. Reading the same storage afterwards, or
	/// passing it here a second time, touches released native state.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyLocaleInfo(std._Locinfo* p0);

	/// <summary>
	/// _Collvec is the collation block that _Strcoll and _Strxfrm take as their last argument. The
	/// caller passes the storage and gets back a pointer of the same type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _Collvec* CreateCollateInfo(std._Locinfo* p0, _Collvec* p1);

	/// <summary>
	/// _Cvtvec is the conversion block that _Mbrtowc takes as its last argument, filled here from a
	/// _Locinfo.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _Cvtvec* CreateConvertInfo(std._Locinfo* p0, _Cvtvec* p1);

	/// <summary>
	/// ushort is used here where other declarations in the class use char for UTF-16 text. Both are
	/// 16-bit units, so Windows wchar_t data reads the same through either.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ushort* GetWideDecimalPoint(std._Locinfo* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ushort* GetWideThousandsSep(std._Locinfo* p0);

	/// <summary>
	/// The ulong result has the same type as the index that GetFacetByIndex takes as its second
	/// argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong GetLocaleIdValue(std.locale.id* p0);

	/// <summary>
	/// The index is a ulong. A negative int cast to it without a check arrives as a value near
	/// 2^64, far outside any facet table.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale.facet* GetFacetByIndex(std.locale.facet* p0, ulong p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseFacet(std.locale.facet* p0);

	/// <summary>
	/// MarshalAs U1 maps the return to a one-byte C++ bool. Without it, the marshaler would read a
	/// four-byte Win32 BOOL and could treat garbage in the upper three bytes as true.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool IsCodecvtAlwaysNoconv(std.codecvt_base* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool TryPutChar(std.pk* p0, short p1, sbyte p2);

	/// <summary>
	/// sbyte is a signed 8-bit char, so bytes 0x80 to 0xFF arrive as -128 to -1. For example, 0xE9
	/// becomes -23, and widening it to int without masking with 0xFF keeps it negative.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte GetCharAt(std.pk* p0, sbyte p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* ScanCharRange(std.pk* p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// The result is an unsigned 64-bit count. CountLocaleFacetsAlt, further down, has the
	/// identical signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong CountLocaleFacets(std.locale.facet** p0, std.locale* p1);

	/// <summary>
	/// Like the two queries after it, this takes the stream's std::ios_base, the base class that
	/// holds the state and format flags, and returns a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool IsStreamGood(std.ios_base* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool IsStreamEof(std.ios_base* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool IsStreamFail(std.ios_base* p0);

	/// <summary>
	/// The state comes back as one int, so individual conditions are tested with bitwise AND on the
	/// result rather than by comparing for equality.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetStreamState(std.ios_base* p0);

	/// <summary>
	/// Takes two int bit sets after the stream and returns an int. Keeping that return value lets a
	/// caller restore the earlier state afterwards.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetStreamFlagsMasked(std.ios_base* p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void UnsetStreamFlags(std.ios_base* p0, int p1);

	/// <summary>
	/// Position is a 64-bit long, so offsets beyond 2147483647 bytes, common in large spectrum
	/// files, are not truncated.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long GetStreamPosition(std.ios_base* p0);

	/// <summary>
	/// The offset is a long for the same reason as GetStreamPosition, and the result has the same
	/// 64-bit type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long SeekStreamPosition(std.ios_base* p0, long p1);

	/// <summary>
	/// Carries no DllImport: PreserveSig with Unmanaged binds it straight to native code in this
	/// module, so neither marshaling nor SetLastError capture applies. The result is the index of
	/// the highest set bit of the 64-bit input.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint FloorLog2(ulong p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseAafBuffer(std.aaf* p0);

	/// <summary>
	/// The count is an int, so it tops out at 2147483647. Any larger value cannot be represented
	/// through this call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetAahSize(std.aah* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ClearAah(std.aah* p0);

	/// <summary>
	/// Returns the same pointer type it takes, so calls can be nested, as in
	/// AppendInt(AppendDouble(k, 1.5), 2).
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.kc* AppendDouble(std.kc* p0, double p1);

	/// <summary>
	/// Takes ulong, so a negative long passed through an unchecked cast arrives as a huge value.
	/// For example, -1 becomes 18446744073709551615.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.kc* AppendUnsigned(std.kc* p0, ulong p1);

	/// <summary>
	/// Signed 64-bit counterpart of AppendUnsigned; negative values keep their sign.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.kc* AppendLong(std.kc* p0, long p1);

	/// <summary>
	/// 32-bit signed overload. A long above 2147483647 must go through AppendLong, or an unchecked
	/// cast wraps it to a negative number.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.kc* AppendInt(std.kc* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FinalizeKc(std.kc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyAakBuffer(std.aak* p0);

	/// <summary>
	/// The count and result are both long, so a single call can describe more than 2 GiB of bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long WriteZcBuffer(std.zc* p0, sbyte* p1, long p2);

	/// <summary>
	/// Same shape as WriteZcBuffer: a byte pointer and a 64-bit count, with a 64-bit result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long ReadZcBuffer(std.zc* p0, sbyte* p1, long p2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetZc(std.zc* p0);

	/// <summary>
	/// Returns a raw narrow-character pointer into native memory. Turning it into a managed string
	/// with new string(sbyte*) or Marshal.PtrToStringAnsi reads up to the first zero byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetAauText(std.aau* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.aaf* AssignAafFromZc(std.aaf* p0, std.zc* p1, int p2);

	/// <summary>
	/// The bool parameter is also marshaled as one byte through MarshalAs U1, matching a C++ bool
	/// argument rather than a four-byte BOOL.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.aah* AssignAahFromZc(std.aah* p0, std.zc* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.kc* AssignKcFromZc(std.kc* p0, std.zc* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.aak* AdvanceAak(std.aak* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte PeekAakChar(std.aak* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.zc* GetAakZc(std.aak* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetAakFlag(std.aak* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// The length is a long while GetZcSize returns an int. Comparing the two truncates once a
	/// value passes 2147483647.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long GetZcLength(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetZcBegin(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReplaceZcRange(std.zc* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	/// <summary>
	/// The size argument is an int, so it cannot request more than 2147483647 even though
	/// GetZcLength and GetZcCapacity report longs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResizeZc(std.zc* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long GetZcCapacity(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetZcEnd(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetZcData(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetZcStorage(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InsertIntoZc(std.zc* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReserveZc(std.zc* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetZcCStr(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetZcBack(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetZcFront(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetZcTail(std.zc* p0);

	/// <summary>
	/// An int result; see GetZcLength for the long form of a similar count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetZcSize(std.zc* p0);

	/// <summary>
	/// The argument layout matches std::codecvt's in and out: a conversion state, then an input
	/// range with a slot for where input stopped, then an output range with a slot for where output
	/// stopped. The caller passes the addresses of two locals for those sbyte** slots and keeps the
	/// _Mbstatet alive between calls that continue one conversion.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ConvertCharacters(std.aas* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, sbyte** p4, sbyte* p5, sbyte* p6, sbyte** p7);

	/// <summary>
	/// Same eight-argument layout as ConvertCharacters, so the same out-parameters and state rules
	/// apply.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ConvertCharactersUnchecked(std.aas* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, sbyte** p4, sbyte* p5, sbyte* p6, sbyte** p7);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool TrySetAahFlag(std.aah* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.kc* CloneKc(std.kc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyKc(std.kc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.kc* GetAakIterator(std.aak* p0);

	/// <summary>
	/// Writes through six out-parameters, two pointer pairs each followed by an int, so the caller
	/// supplies the addresses of six locals to receive them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void GetZcPointers(std.zc* p0, sbyte** p1, sbyte** p2, int* p3, sbyte** p4, sbyte** p5, int* p6);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetZcState(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignZcRange(std.zc* p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// The second argument has the same type as the result, so the caller provides the locale
	/// storage that comes back and is responsible for destroying it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale* GetZcLocale(std.zc* p0, std.locale* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.zc* CloneZc(std.zc* p0);

	/// <summary>
	/// Takes the same state and input range as ConvertCharacters, but no output range, and returns
	/// an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ConvertMultibyteLength(std.aas* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, sbyte** p4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte ExchangeAakChar(std.aak* p0, sbyte p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetZcSentinel(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FindZcChar(std.zc* p0, sbyte p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CountZc(std.zc* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetZcRank(std.zc* p0);

	/// <summary>
	/// The returned category belongs to the library and is shared process-wide. Error codes in it
	/// are C errno values, and the pointer is never freed by the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std._Generic_error_category* GetGenericErrorCategory();

	/// <summary>
	/// System category for Windows error codes. Its message text comes from the same machinery as
	/// __std_system_error_allocate_message.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std._System_error_category* GetSystemErrorCategory();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.aod* DuplicateAod(std.aod* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.ru* DuplicateRu(std.ru* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.rp* DuplicateRp(std.rp* p0);

	/// <summary>
	/// The char is an sbyte, so bytes above 0x7F must be passed as their negative signed form, for
	/// example 0xE9 as -23.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.kc* AppendKcChar(std.kc* p0, sbyte p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long ScanZcLength(std.zc* p0, sbyte* p1, long p2);

	/// <summary>
	/// Same signature and result type as CountLocaleFacets.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong CountLocaleFacetsAlt(std.locale.facet** p0, std.locale* p1);

	/// <summary>
	/// Reverses in place the 8-byte elements from the first pointer up to, but not including, the
	/// second. [1,2,3,4] becomes [4,3,2,1], and equal pointers leave the range untouched. Elements
	/// move as raw 8-byte blocks, which suits types such as long, double or pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_reverse_trivially_swappable_8(void* p0, void* p1);

	/// <summary>
	/// Resizes a block obtained from calloc or realloc; a null pointer behaves like a fresh
	/// allocation. On failure it returns null and leaves the old block allocated, so the old
	/// pointer must be kept until success is known. The block may move, so pointers into the old
	/// block are stale afterwards.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* realloc(void* p0, ulong p1);

	/// <summary>
	/// Nothrow operator new: it reports failure by returning null instead of throwing
	/// std::bad_alloc, so every result needs a null check before use. The @ only lets the C#
	/// keyword serve as an identifier.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(ulong p0, std.nothrow_t* p1);

	/// <summary>
	/// Takes a std::regex_constants::error_type, the enumeration that std::regex_error carries to
	/// say which part of a pattern failed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ThrowRegexError(std.regex_constants.error_type p0);

	/// <summary>
	/// Takes a reader pointer and returns a pointer of the same reader type, which allows chained
	/// calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern msdc.tdf.TdfReader* AdvanceTdfReader(msdc.tdf.TdfReader* p0, std.fu* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern msdc.reader.MzmlReader* AdvanceMzmlReader(msdc.reader.MzmlReader* p0, std.fu* p1);

	/// <summary>
	/// Converts UTF-16 to the narrow code page given first. Unlike __std_fs_convert_wide_to_narrow,
	/// which reports characters the code page cannot hold as an error, this variant substitutes
	/// replacement characters and carries on.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern __std_fs_convert_result __std_fs_convert_wide_to_narrow_replace_chars(__std_code_page p0, char* p1, int p2, sbyte* p3, int p4);

	/// <summary>
	/// Strict wide-to-narrow conversion: a character with no mapping in the code page produces an
	/// error result instead of a substituted byte. Passing a zero output length asks only for the
	/// length the output needs.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern __std_fs_convert_result __std_fs_convert_wide_to_narrow(__std_code_page p0, char* p1, int p2, sbyte* p3, int p4);

	/// <summary>
	/// Only ReleaseMzmlReader and ReleaseTdfReader appear here as reader teardown. Each takes
	/// exactly the reader pointer type that its Advance call works on, and after release that
	/// pointer is not passed anywhere again.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseMzmlReader(msdc.reader.MzmlReader* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseTdfReader(msdc.tdf.TdfReader* p0);

	/// <summary>
	/// _iobuf is the CRT FILE structure, so the result is a FILE*. A null result means the open
	/// failed, with the reason left in errno through _errno. Every non-null result needs exactly
	/// one fclose.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _iobuf* OpenFileStream(sbyte* p0, int p1, int p2);

	/// <summary>
	/// Flushes pending output, then releases the FILE. It returns 0 on success or EOF on failure,
	/// and the pointer is invalid afterwards in either case, so it is never closed a second time.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fclose(_iobuf* p0);

	/// <summary>
	/// Hands back the addresses of the FILE's internal buffer base, current position and remaining
	/// count. A stream buffer can then read and advance through the CRT buffer directly; those
	/// addresses stay tied to that FILE and die with fclose.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _get_stream_buffer_pointers(_iobuf* p0, sbyte*** p1, sbyte*** p2, int** p3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool QueryCrtFlag();

	/// <summary>
	/// Takes the FILE's lock so a run of operations from one thread is not interleaved with other
	/// threads. Each call needs a matching _unlock_file on the same FILE, including on exception
	/// paths, or other threads using the stream block indefinitely.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _lock_file(_iobuf* p0);

	/// <summary>
	/// Releases one level of the lock taken by _lock_file on the same FILE.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _unlock_file(_iobuf* p0);

	/// <summary>
	/// Reads up to p2 elements of p1 bytes and returns the number of whole elements read. With size
	/// 8, count 100 and 500 bytes left, it returns 62, and the trailing 4 bytes form no whole
	/// element. A short count means end of file or an error, which the stream's own state tells
	/// apart.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

	/// <summary>
	/// Returns the number of whole elements written; fewer than requested means a write error. Data
	/// may sit in the FILE buffer until fflush or fclose pushes it out.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

	/// <summary>
	/// Stores the current position through the long pointer. The value is meant to be handed back
	/// to fsetpos on the same stream, not used for arithmetic.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fgetpos(_iobuf* p0, long* p1);

	/// <summary>
	/// Moves by a 64-bit offset relative to origin 0 (start), 1 (current position) or 2 (end), the
	/// SEEK_SET, SEEK_CUR and SEEK_END values, and returns 0 on success. A successful seek clears
	/// end-of-file and discards bytes pushed back with ungetc.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _fseeki64(_iobuf* p0, long p1, int p2);

	/// <summary>
	/// Restores a position previously saved by fgetpos; it also clears end-of-file and drops
	/// pushed-back bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fsetpos(_iobuf* p0, long* p1);

	/// <summary>
	/// Only valid after the stream is opened and before any other operation on it. With a null
	/// buffer the CRT allocates its own of the given size, while a caller-supplied buffer must
	/// outlive the stream. It returns 0 on success.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int setvbuf(_iobuf* p0, sbyte* p1, int p2, ulong p3);

	/// <summary>
	/// Writes buffered output for the stream and returns 0, or EOF on a write error. Passing null
	/// flushes every open output stream.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fflush(_iobuf* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ResetStreamBuffers();

	/// <summary>
	/// log2(8) is 3 and log2(1) is 0. An input of 0 gives negative infinity and a negative input
	/// gives NaN, so counts derived from it are meaningful only for positive inputs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double log2(double p0);

	/// <summary>
	/// The second argument has the same type as the result, so the caller passes the storage the
	/// value is built in and receives its address back.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.vr* ReadTdfValue(msdc.tdf.TdfReader* p0, std.vr* p1, std.qf* p2);

	/// <summary>
	/// Result storage comes in as the second argument, as with ReadTdfValue, followed by two 64-bit
	/// values.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.vt* ReadTdfRange(msdc.tdf.TdfReader* p0, std.vt* p1, long p2, long p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetTdfDouble(msdc.tdf.TdfReader* p0, double p1);

	/// <summary>
	/// The int argument selects which value is read; the result is returned directly as a double,
	/// without caller-provided storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double GetTdfDouble(msdc.tdf.TdfReader* p0, int p1);

	/// <summary>
	/// Same caller-provided-storage pattern as ReadTdfValue, with an int and a long argument.
	/// ReadTdfStringShort below omits the long.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.vs* ReadTdfString(msdc.tdf.TdfReader* p0, std.vs* p1, int p2, long p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.vs* ReadTdfStringShort(msdc.tdf.TdfReader* p0, std.vs* p1, int p2);

	/// <summary>
	/// The count is an int and is returned directly, with no storage argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetTdfCount(msdc.tdf.TdfReader* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.aip* GetTdfEntry(msdc.tdf.TdfReader* p0, int p1);

	/// <summary>
	/// Caller-provided result storage again. The last argument is a one-byte bool through MarshalAs
	/// U1.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.vx* ReadMzmlValue(msdc.reader.MzmlReader* p0, std.vx* p1, int p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetMzmlCount(msdc.reader.MzmlReader* p0);

	/// <summary>
	/// Complementary error function, 1 - erf(x): erfc(0) is 1, it falls toward 0 for large positive
	/// x and rises toward 2 for large negative x. Computing it directly keeps precision in the
	/// tail, where 1 - erf(x) would round to 0; erfc(6) is about 2.2e-17. The normal upper tail P(Z
	/// &gt; z) is erfc(z / sqrt(2)) / 2, so z = 1.96 gives about 0.025.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double erfc(double p0);

	/// <summary>
	/// The argument must be EOF or a value representable as unsigned char. A signed char byte such
	/// as -23 has to be widened through byte first, otherwise behaviour is undefined.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int isupper(int p0);

	/// <summary>
	/// Tests only for '0' to '9'. It has the same argument-range rule as isupper, so signed bytes
	/// are widened through byte before the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int isdigit(int p0);

	/// <summary>
	/// Ends what __CxxRegisterExceptionObject started for the same storage. The int tells it
	/// whether the catch block is leaving by rethrow, in which case the exception object is kept
	/// alive for the new search.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Number of bytes of storage the register and unregister calls need. The caller reserves at
	/// least this much and passes the same storage to both calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Nonzero when the exception pointers describe a rethrow of the exception already being
	/// handled, rather than a new throw.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// Records the exception described by the first pointer as the thread's current one for the
	/// length of a catch, saving the previous state into the storage given second.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Decides whether a C++ exception matches a handler for the given type and, when it does,
	/// prepares the caught object. The int result is the filter's verdict on whether that handler
	/// runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Rounds halves away from zero: 2.5 gives 3 and -2.5 gives -3. Math.Round's default gives 2
	/// and -2 for the same inputs.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static double round(double p0) => Math.Round(p0, MidpointRounding.AwayFromZero);

	/// <summary>
	/// Returns the input unchanged when it has no uppercase form, so 'a' gives 'A' but '1' stays
	/// '1'. It follows the same argument-range rule as isupper, and the mapping depends on the
	/// current C locale.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int toupper(int p0);

	/// <summary>
	/// Takes a signed 64-bit distance, so both forward and backward moves can be expressed; the
	/// result has the same pointer type as the first argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.anw* ShiftAnw(std.anw* p0, long p1);

	/// <summary>
	/// Releases memory from single-object operator new, and null is a no-op. Blocks from calloc or
	/// realloc go back through free, never through this call.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0);

	/// <summary>
	/// Pushes one byte back so the next fgetc returns it. Only one push-back is guaranteed, pushing
	/// EOF fails and returns EOF, and a later seek discards the pushed byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ungetc(int p0, _iobuf* p1);

	/// <summary>
	/// Writes the value converted to unsigned char and returns that byte, or EOF on error. For
	/// example, 0x141 writes and returns 0x41.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fputc(int p0, _iobuf* p1);

	/// <summary>
	/// Returns the next byte as 0 to 255, or EOF (-1) at end of file or on error, so the result is
	/// kept as int. Stored in an sbyte, byte 0xFF would become -1 and look like EOF.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fgetc(_iobuf* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseCharBuffer(sbyte* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeCStringArray(sbyte* p0);

	/// <summary>
	/// Skips leading whitespace, reads an optional sign and digits in the given base, and writes
	/// the first unparsed position through the sbyte** when that is not null; if it equals the
	/// input, nothing was converted and the result is 0. Base 0 infers the base from the prefix:
	/// "0x1A" gives 26 and "012" gives 10. Out-of-range text yields LONG_MAX or LONG_MIN with errno
	/// set to ERANGE, and the int return matches Windows' 32-bit long.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int strtol(sbyte* p0, sbyte** p1, int p2);

	/// <summary>
	/// Fills the requested __std_fs_stats fields for a wide path, with the flags choosing which
	/// fields to fetch. Attributes the caller already knows can be passed in so a file-system query
	/// is avoided when they suffice. The result is a Windows error code.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern __std_win_error __std_fs_get_stats(char* p0, __std_fs_stats* p1, __std_fs_stats_flags p2, __std_fs_file_attr p3);

	/// <summary>
	/// Code page that narrow paths are read in. It is passed as the first argument of both
	/// conversion calls so the two directions agree.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern __std_code_page __std_fs_code_page();

	/// <summary>
	/// Passing a zero output length asks only for the length needed. A caller then sizes a buffer
	/// and calls again: "abc" reports 3 on the first call and fills 3 UTF-16 units on the second.
	/// The result carries both that length and an error code.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern __std_fs_convert_result __std_fs_convert_narrow_to_wide(__std_code_page p0, sbyte* p1, int p2, char* p3, int p4);

	/// <summary>
	/// Parses a double the way strtol parses integers and honours the current C locale's decimal
	/// point. In a locale using '.', "1,5" parses as 1 and stops at the comma. Overflow returns
	/// plus or minus HUGE_VAL with errno set to ERANGE.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double strtod(sbyte* p0, sbyte** p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ClearErrorState();

	/// <summary>
	/// Allocates p0 × p1 bytes, all set to zero, and returns null on failure or when the product
	/// overflows. 2^32 elements of 2^33 bytes would wrap past 2^64, so the request is refused
	/// rather than under-allocated. The block goes back only through free.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* calloc(ulong p0, ulong p1);

	/// <summary>
	/// Converts one multibyte character into the char slot. It returns the bytes consumed, 0 for a
	/// null character, -1 for an invalid sequence, or -2 when the p2 bytes available end
	/// mid-character, with the _Mbstatet holding the partial state for the next call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _Mbrtowc(char* p0, sbyte* p1, ulong p2, _Mbstatet* p3, _Cvtvec* p4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale._Locimp* GetGlobalLocaleImpl();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale._Locimp* CreateLocaleImpl([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Transforms the source range [p2, p3) into the destination range [p0, p1) so that comparing
	/// two results byte by byte orders them as _Strcoll would. It returns the length the full
	/// result needs; when that exceeds the destination room, the destination is unusable and the
	/// call is repeated with a larger buffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong _Strxfrm(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, _Collvec* p4);

	/// <summary>
	/// Compares [p0, p1) with [p2, p3) under the collation in the _Collvec and returns a negative,
	/// zero or positive value. Both ranges are given by begin and end pointers, not by a
	/// terminating zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _Strcoll(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, _Collvec* p4);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ClassifyCharacter(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetErrorMessage(int p0);

	/// <summary>
	/// Frees a message that __std_system_error_allocate_message produced. It is the only matching
	/// release for that buffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_system_error_deallocate_message(sbyte* p0);

	/// <summary>
	/// Formats the text for a Windows error code into a buffer it allocates, stores that buffer
	/// through the sbyte**, and returns its length; 0 means no text was produced. Whatever was
	/// stored is released with __std_system_error_deallocate_message.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong __std_system_error_allocate_message(uint p0, sbyte** p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseErrorMessage(sbyte* p0);

	/// <summary>
	/// ceilf(1.2f) is 2 and ceilf(-1.2f) is -1, so for negative inputs it moves toward zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float ceilf(float p0);

	/// <summary>
	/// Unlocks what AcquireLockit locked on the same _Lockit storage. Each acquire is paired with
	/// exactly one release, including when an exception passes through.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLockit(std._Lockit* p0);

	/// <summary>
	/// Initialises the caller's _Lockit storage and takes the library-wide lock whose kind the int
	/// selects. A second acquire of the same kind on one thread nests, and each one needs its own
	/// release.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std._Lockit* AcquireLockit(std._Lockit* p0, int p1);

	/// <summary>
	/// Reports an invalid argument to the CRT's handler and then ends the process; it does not
	/// return, so nothing after a call to it runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// Throwing operator new: it does not return null, and failure surfaces as OutOfMemoryException
	/// from Marshal.AllocHGlobal. The @ only lets the keyword serve as an identifier.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static void* @new(ulong p0) => (void*)Marshal.AllocHGlobal(checked((IntPtr)(long)p0));

	/// <summary>
	/// Returns a pointer to the first occurrence of the byte, or null. Searching for 0 finds the
	/// terminator itself instead of returning null.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* strchr(sbyte* p0, int p1);

	/// <summary>
	/// Raises a C++ exception from the object and its _s__ThrowInfo type description; it does not
	/// return normally.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// Copies the exception_ptr at the second address into the storage at the first, sharing the
	/// same exception object. Each copy then needs its own __ExceptionPtrDestroy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// Drops one exception_ptr's hold on its exception; the object is freed when the last holder is
	/// destroyed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrDestroy(void* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ClearBuffer(void* p0, ulong p1);

	/// <summary>
	/// Sized delete: the size must equal the one passed to operator new for this block. The block
	/// goes back through Marshal.FreeHGlobal, so the size is not needed to free it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static void delete(void* p0, ulong p1) => Marshal.FreeHGlobal((IntPtr)p0);

	/// <summary>
	/// Frees the message text that a __std_exception_copy made for this data block. Each copied
	/// block is destroyed exactly once.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

	/// <summary>
	/// Copies the message of a std::exception from the first data block into the second,
	/// duplicating the text when the source owns it, so the copy survives the original.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	/// <summary>
	/// Releases blocks from calloc or realloc, and null is a no-op. Freeing the same pointer twice
	/// is undefined behaviour.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void free(void* p0);

	/// <summary>
	/// Copies p2 bytes from the second pointer to the first and returns the destination. Unlike
	/// memcpy, it is correct when the ranges overlap, such as shifting bytes 0 to 9 one place right
	/// within the same buffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* memmove(void* p0, void* p1, ulong p2);

	/// <summary>
	/// Points to the calling thread's own errno, so a value read on one thread says nothing about
	/// another. The CRT does not reset it on success, so it is cleared to 0 before a call whose
	/// failure is to be detected.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int* _errno();

	/// <summary>
	/// With a null module it gives the executable's path. The return is the number of characters
	/// copied without the terminator; when the buffer is too short, the path is truncated and the
	/// return equals the size passed, for example 260 for a 260-character buffer, with the
	/// insufficient-buffer error saved by SetLastError.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetModuleFileNameW(my_windows.HINSTANCE__* p0, char* p1, uint p2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long GetStreamBufferSize(std.ios_base* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.hu* DuplicateHu(std.hu* p0);

	/// <summary>
	/// Wakes the condition variables that std::notify_all_at_thread_exit registered for the current
	/// thread. It is the last step of thread exit, after thread-local objects are destroyed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Cnd_do_broadcast_at_thread_exit();

	/// <summary>
	/// Runs the command through the command interpreter and waits for it. With a null command it
	/// only reports, as nonzero, whether an interpreter exists. It returns the command's exit code,
	/// or -1 with errno set when the interpreter could not start.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int system(sbyte* p0);

	/// <summary>
	/// Number of logical processors, or 0 when it cannot be determined. A worker count taken
	/// straight from it would be 0 in that case, so a floor of 1 keeps work moving.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint _Thrd_hardware_concurrency();

	/// <summary>
	/// Blocks until the thread ends and writes its exit code through the int* when that is not
	/// null; the return is a status code. A thread can be joined only once, and joining the calling
	/// thread would wait forever.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _Thrd_join(_Thrd_t p0, int* p1);

	/// <summary>
	/// Numeric id of the calling thread. Ids of finished threads can be reused, so an id identifies
	/// a thread only while that thread runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint _Thrd_id();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ExitThreadWithCode(int p0);

	/// <summary>
	/// Wide-path directory creation. The result separates whether a directory was created from the
	/// error code, so an existing directory is told apart from a failure.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern __std_fs_create_directory_result __std_fs_create_directory(char* p0);

	/// <summary>
	/// Removing a path that does not exist reports nothing removed rather than failing, matching
	/// std::filesystem::remove.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern __std_fs_remove_result __std_fs_remove(char* p0);

	/// <summary>
	/// Moves the handle to the next entry and fills the find data. The no-more-files error code
	/// ends the enumeration rather than signalling a fault.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern __std_win_error __std_fs_directory_iterator_advance(__std_fs_dir_handle p0, __std_fs_find_data* p1);

	/// <summary>
	/// Opens an enumeration for the wide path, filling the handle and the first entry. Successful
	/// opens are followed by advance calls until no more files are reported, and then exactly one
	/// __std_fs_directory_iterator_close.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern __std_win_error __std_fs_directory_iterator_open(char* p0, __std_fs_dir_handle* p1, __std_fs_find_data* p2);

	/// <summary>
	/// Closes the handle from __std_fs_directory_iterator_open; the handle is dead afterwards.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __std_fs_directory_iterator_close(__std_fs_dir_handle p0);

	/// <summary>
	/// Current time as 64-bit ticks of 100 nanoseconds since the Unix epoch, so 10,000,000 ticks
	/// make one second.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern long _Xtime_get_ticks();

	/// <summary>
	/// Writes the local-time text for the time value the long* points at into the buffer, whose
	/// byte size is the ulong. The text always takes 26 bytes with its newline and terminator, so a
	/// smaller buffer makes the call fail with a nonzero result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _ctime64_s(sbyte* p0, ulong p1, long* p2);

	/// <summary>
	/// Seconds since the Unix epoch as a 64-bit value, so it does not wrap where a 32-bit time
	/// value would. It is also stored through the pointer when that is not null, and -1 signals
	/// failure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long _time64(long* p0);

	/// <summary>
	/// Calls the installed terminate handler, which by default aborts the process; it does not
	/// return.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void RethrowLogicError(std.logic_error* p0);

	/// <summary>
	/// The first argument is the length_error storage being built, and the same type comes back.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.length_error* ConstructLengthError(std.length_error* p0, std.fu* p1);

	/// <summary>
	/// lconv is the C structure of numeric and monetary formatting rules, such as the decimal point
	/// and digit grouping, read here from a _Locinfo.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern lconv* GetLocaleConventions(std._Locinfo* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetLocaleName(std._Locinfo* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetLocaleNameAlt(std._Locinfo* p0);

	/// <summary>
	/// Each of blc, cbc and bld has the same set here: assign, increment and offset for a mutable
	/// iterator, assign and increment for a const iterator, and erase calls further down. Assign
	/// and increment return their first argument's type, so calls can be chained.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.blc.iterator* AssignBlcIterator(pwiz.util.blc.iterator* p0, pwiz.util.blc.iterator* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.blc.iterator* IncrementBlcIterator(pwiz.util.blc.iterator* p0);

	/// <summary>
	/// Destination, source and a signed 64-bit distance, so negative offsets can be expressed; the
	/// result has the destination's type.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.blc.iterator* OffsetBlcIterator(pwiz.util.blc.iterator* p0, pwiz.util.blc.iterator* p1, long p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.blc.const_iterator* AssignBlcConstIterator(pwiz.util.blc.const_iterator* p0, pwiz.util.blc.const_iterator* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.blc.const_iterator* IncrementBlcConstIterator(pwiz.util.blc.const_iterator* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.cbc.iterator* AssignCbcIterator(pwiz.util.cbc.iterator* p0, pwiz.util.cbc.iterator* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.cbc.iterator* IncrementCbcIterator(pwiz.util.cbc.iterator* p0);

	/// <summary>
	/// Same three-argument offset shape as the blc form: destination, source and signed long
	/// distance.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.cbc.iterator* OffsetCbcIterator(pwiz.util.cbc.iterator* p0, pwiz.util.cbc.iterator* p1, long p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.cbc.const_iterator* AssignCbcConstIterator(pwiz.util.cbc.const_iterator* p0, pwiz.util.cbc.const_iterator* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.cbc.const_iterator* IncrementCbcConstIterator(pwiz.util.cbc.const_iterator* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.bld.iterator* AssignBldIterator(pwiz.util.bld.iterator* p0, pwiz.util.bld.iterator* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.bld.iterator* IncrementBldIterator(pwiz.util.bld.iterator* p0);

	/// <summary>
	/// Same offset shape again, destination, source and signed distance, for bld iterators.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.bld.iterator* OffsetBldIterator(pwiz.util.bld.iterator* p0, pwiz.util.bld.iterator* p1, long p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.bld.const_iterator* AssignBldConstIterator(pwiz.util.bld.const_iterator* p0, pwiz.util.bld.const_iterator* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.bld.const_iterator* IncrementBldConstIterator(pwiz.util.bld.const_iterator* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CompareFuWithText(std.fu* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignQf(std.qf* p0, std.qf* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetQf(std.qf* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void GetQfValue(std.qf* p0, ulong p1, long* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetQfCapacity(std.qf* p0, ulong p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.qf* ConcatQf(std.qf* p0, std.qf* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReadQfSlice(std.qf* p0, ulong p1, long* p2);

	/// <summary>
	/// ulong index matching size_t; the returned float pointer refers to native memory that the
	/// garbage collector does not track.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float* GetCbdFloats(std.cbd* p0, ulong p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float* GetCbdFloatBuffer(std.cbd* p0, ulong p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong GetCbdSize(std.cbd* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong GetCbdCapacity(std.cbd* p0);

	/// <summary>
	/// The one-byte bool return through MarshalAs U1 matches a C++ bool. There is no SetLastError
	/// capture here because this entry has no DllImport.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsCbdEmpty(std.cbd* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.NativeBlock8_24* AssignCbjFromCbd(std.cbd* p0, std.NativeBlock8_24* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignCbd(std.cbd* p0, std.cbd* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ClearCbd(std.cbd* p0);

	/// <summary>
	/// The element index is a ulong, and the float* receives data. The pointer must refer to
	/// storage of at least one float the caller owns.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReadCbdFloats(std.cbd* p0, ulong p1, float* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResizeCbd(std.cbd* p0, ulong p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.cbd* ConcatCbd(std.cbd* p0, std.cbd* p1);

	/// <summary>
	/// Mirror of ReadCbdFloats, with the float* supplying the value instead of receiving it.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void WriteCbdFloats(std.cbd* p0, ulong p1, float* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ShrinkCbd(std.cbd* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.cbd* CloneCbd(std.cbd* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignGz(std.gz* p0, std.gz* p1);

	/// <summary>
	/// Doubles travel through a caller pointer at a ulong index, as with the float calls for cbd.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReadGzDoubles(std.gz* p0, ulong p1, double* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void WriteGzDoubles(std.gz* p0, ulong p1, double* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.NativeBlock8_03* ConstructCaz(std.NativeBlock8_03* p0, float* p1, std._Container_base0* p2);

	/// <summary>
	/// The one-byte bool argument is marshaled through MarshalAs U1 in the same way for all six
	/// erase calls that follow.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.bld.const_iterator* EraseBldConstIterator(pwiz.util.bld.const_iterator* p0, pwiz.util.bld* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.bld.iterator* EraseBldIterator(pwiz.util.bld.iterator* p0, pwiz.util.bld* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.cbc.const_iterator* EraseCbcConstIterator(pwiz.util.cbc.const_iterator* p0, pwiz.util.cbc* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.cbc.iterator* EraseCbcIterator(pwiz.util.cbc.iterator* p0, pwiz.util.cbc* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.blc.const_iterator* EraseBlcConstIterator(pwiz.util.blc.const_iterator* p0, pwiz.util.blc* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern pwiz.util.blc.iterator* EraseBlcIterator(pwiz.util.blc.iterator* p0, pwiz.util.blc* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// NativeBlock8_01 is passed by value, not by pointer, so its bytes are copied for the call.
	/// The two const_iterator arguments come in by pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.NativeBlock8_22* AssignQfRange(std.qf* p0, std.NativeBlock8_22* p1, std.NativeBlock8_01 p2, pwiz.util.blc.const_iterator* p3, pwiz.util.blc.const_iterator* p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long* AddLongPointers(long* p0, long* p1, long* p2);

	/// <summary>
	/// The result lands in the long the last pointer names, not in the return value, so the caller
	/// owns that storage and reads it after the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CountBlcRange(pwiz.util.blc.iterator* p0, pwiz.util.blc.iterator* p1, long* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.NativeBlock8_24* AssignCbjRange(std.cbd* p0, std.NativeBlock8_24* p1, std.NativeBlock8_03 p2, pwiz.util.cbc.const_iterator* p3, pwiz.util.cbc.const_iterator* p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float* AddFloatPointers(float* p0, float* p1, float* p2);

	/// <summary>
	/// The total arrives through a float pointer. Float sums lose integer precision beyond 2^24:
	/// 16777216f plus 1 is still 16777216f.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SumCbcRange(pwiz.util.cbc.iterator* p0, pwiz.util.cbc.iterator* p1, float* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.NativeBlock8_23* AssignGhRange(std.gz* p0, std.NativeBlock8_23* p1, std.NativeBlock8_02 p2, pwiz.util.bld.const_iterator* p3, pwiz.util.bld.const_iterator* p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double* AddDoublePointers(double* p0, double* p1, double* p2);

	/// <summary>
	/// Same out-parameter shape with a double, which stays exact for integers up to 2^53.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SumBldRange(pwiz.util.bld.iterator* p0, pwiz.util.bld.iterator* p1, double* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyAxu(std.axu* p0);

	/// <summary>
	/// Both arguments are addresses of pointer slots, so the caller passes the locations of the two
	/// pointers, not the pointers themselves.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SwapVoidPointers(void** p0, void** p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long* GetQfLongPointer(std.qf* p0);

	/// <summary>
	/// Paired with GetCbdEnd. In C# the difference of two float pointers counts floats, not bytes,
	/// so pointers 40 bytes apart give 10.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float* GetCbdBegin(std.cbd* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern float* GetCbdEnd(std.cbd* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.fu* AppendFuRange(std.fu* p0, sbyte* p1, sbyte* p2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale* GetGlobalLocale();

	/// <summary>
	/// Identifies the current fiber, which can differ between code paths that share one thread.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Runs registered exit handlers and flushes streams without ending the process, so execution
	/// continues after it returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// Suspends the calling thread for at least the given milliseconds, rounded to the system
	/// timer's resolution. Sleep(0) gives up the rest of the time slice only to ready threads of
	/// equal priority.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Ends the process at once without running exit handlers or flushing stdio buffers, so output
	/// still sitting in a FILE buffer is lost.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	/// <summary>
	/// Sets the random stack-buffer cookie. It has to run before any checked function returns,
	/// because a function that entered with the old cookie and leaves with a new one fails its
	/// check and ends the process.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// These four calls carry thread-safe initialisation of function-local statics.
	/// _Init_thread_lock guards the shared state, a thread that finds another one
	/// mid-initialisation calls this with a timeout in milliseconds, and the initialising thread
	/// calls _Init_thread_notify so waiters recheck.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_wait(uint p0);

	/// <summary>
	/// Wakes every thread waiting in _Init_thread_wait once an initialisation finishes or is
	/// abandoned.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_notify();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_unlock();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_lock();

	/// <summary>
	/// Address of the calling thread's slot for the context record of the exception being handled;
	/// each thread has its own slot.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void** __current_exception_context();

	/// <summary>
	/// Address of the calling thread's slot for the exception record being handled; it reflects
	/// only exceptions on that thread.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void** __current_exception();

	/// <summary>
	/// Startup query whose result feeds _configure_wide_argv, so the argument array is built in the
	/// mode the program was linked for.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern _crt_argv_mode _get_startup_argv_mode();

	/// <summary>
	/// Sets the default text or binary mode for streams opened without an explicit mode, using the
	/// value from _get_startup_file_mode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _set_fmode(int p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _get_startup_file_mode();

	/// <summary>
	/// Wide environment block captured at startup; it is an array of strings ended by a null entry.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char** _get_initial_wide_environment();

	/// <summary>
	/// With a null name it returns the executable's own handle. No reference is added, so the
	/// handle is not passed to FreeLibrary.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HINSTANCE__* GetModuleHandleW(char* p0);

	/// <summary>
	/// Builds the wide argument count and array from the command line. The mode decides whether
	/// wildcard arguments are expanded, and 0 means success.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _configure_wide_argv(_crt_argv_mode p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _get_startup_thread_locale_mode();

	/// <summary>
	/// Chooses whether locale changes affect only the calling thread or the whole process, and
	/// returns the previous setting.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _configthreadlocale(int p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _get_startup_new_mode();

	/// <summary>
	/// Tells the CRT whether it runs as a console or windowed program, which decides where its own
	/// error messages are shown.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _set_app_type(_crt_app_type p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _get_startup_commit_mode();

	/// <summary>
	/// Pointer to the CRT's default commit flag for newly opened streams. When that flag is on,
	/// fflush also forces data to disk.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int* __p__commode();

	/// <summary>
	/// Maps a structured exception, such as a floating-point fault, to the matching C signal
	/// handler and returns the filter verdict that decides whether the surrounding handler runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _seh_filter_exe(uint p0, _EXCEPTION_POINTERS* p1);

	/// <summary>
	/// A value of 1 makes malloc failures call the new handler the way operator new does; the
	/// previous mode is returned.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _set_new_mode(int p0);

	/// <summary>
	/// XIC settings the browser reads and sets: the mass tolerance in ppm (dcr), the smoothing
	/// width in points (dcx), whether a peak ends where the trace turns up again (ddt), and
	/// whether a small peak still counts (dds). The defaults match the designer's controls.
	/// </summary>
	internal static double dcr = 10;
	internal static int dcx = 5;
	internal static bool ddt = true;
	internal static bool dds = true;

	/// <summary>
	/// Analysis settings that InitDefaultSettings, InitializeDefaults and the power-constant
	/// initialisers overwrite, and the native table that SkipTrailingWhitespace hands on.
	/// </summary>
	internal static int dpd;
	internal static double doy;
	internal static int dox;
	internal static int dow;
	internal static double dov;
	internal static double dou;
	internal static double dot;
	internal static double dos;
	internal static double dor;
	internal static double dpi;
	internal unsafe static void* drv;

	// Native entry points that the helpers in the other Module1 files call.
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool abbn(__std_fs_find_data* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abbr(std.filesystem.path* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abdz(msdc.DataTable* p0, long p1, std.fu* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool abgm(msdc.RunMsps* p0, std.fu* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool abgn(msdc.RunMsps* p0, std.fu* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool abii(msdc.TargetedXic* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abjb(msdc.TargetedXic* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abjp(std.bsc* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ablg(std.bsl* p0, std.thread* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ablo(std.brq* p0, std.hy* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abne(std.ve* p0, msdc.MSPepSearch** p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abnz(std.th* p0, std.rx** p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abob(std.th* p0, std.rx** p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void aboq(std.vo* p0, std.tc* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abpd(std.qu* p0, std.yd* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abpj(std.up* p0, msdc.InSourceAnnotate.XicInfo** p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abqd(std.qf* p0, long* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abqy(std.bry* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abqz(std.brw* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abrg(std.bsg* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abro(std.brs* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abrq(std.brv* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abrs(std.bsk* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abrv(std.bsl* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abry(std.brq* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void absa(std.brp* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void absc(std.bti* p0, ulong p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void absi(std.brk* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abso(std.tn* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void absp(std.tj* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abss(std.ve* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abte(std.vm* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abtg(std.vn* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abtk(std.vo* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void abtp(std.qu* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool acbo(long p0, std.rx* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void acbw(std.bsy* p0, std.btd* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void acca(std.bta* p0, std.bte* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void acdh(std.btj* p0, std.btk* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void acdl(std.adq* p0, std.adr* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void acez(std.acd* p0, std.afb* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern long acgo(std.btd* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern long acgp(std.bte* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern long acgw(std.btk* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern long achh(std.afb* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void achj(std.rx** p0, std.rx** p1, std.rx** p2, std.vl* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void achl(msdc.InSourceAnnotate.XicInfo** p0, msdc.InSourceAnnotate.XicInfo** p1, msdc.InSourceAnnotate.XicInfo** p2, std.agi* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void aczx(valnorel.RunMsps.Task* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void aczy(std.awy* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern bool addc(long p0, long p1, long p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void addr(std.bxl* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern valnorel.TargetedXic.Param** adhw(valnorel.TargetedXic.Param** p0, valnorel.TargetedXic.Param** p1, valnorel.TargetedXic.Param** p2, std.bsi* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void adkv(std.bfv* p0, std.bfv* p1, std.bfv* p2, std.bsj* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void adkx(valnorel.DataTable* p0, valnorel.DataTable* p1, valnorel.DataTable* p2, std.btv* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ahlv(std.qy* p0, std.qy* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.aah* ahsf(std.aah* p0, std.fu* p1, sbyte p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ReplaceAnnotation(std.vh* p0, msdc.InSourceAnnotate.Annotation* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ReplaceIdentification(std.uo* p0, msdc.Identification* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ReplaceIsotopeCorrelation(std.xg* p0, msdc.IsotopeCorrelation* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ReplaceMzmlReader(std.vy* p0, msdc.reader.MzmlReader* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ReplaceTdfReader(std.vu* p0, msdc.tdf.TdfReader* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void rzt();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern char* sdo(char* p0, char* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.filesystem.path* sdx(std.filesystem.path* p0, std.filesystem.path* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void sjl(msdc.Element.Permutation* p0, msdc.Element.Permutation* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void skg(msdc.Molecule.Combination* p0, msdc.Molecule.Combination* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern double smr(double p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void sos(msdc.IsotopeCorrelation* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void spr(msdc.XIC* p0, double p1, double p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void spr(msdc.XIC* p0, std.gz* p1, double p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern double sps(msdc.XIC* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ssb(msdc.MzmlFile* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ssr(msdc.TimsDataFile* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ssx(msdc.DataTable* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ssx(valnorel.DataTable* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern long sti(msdc.DataTable* p0, std.fu* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void stt(msdc.DataTable* p0, msdc.DataTable* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void stv(msdc.DataTable* p0, long p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void sue(msdc.DataTable* p0, std.fu* p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void sun(msdc.Group* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void svv(std.ke* p0, std.uo* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void sxe(std.sy* p0, std.sz* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void syy(std.hz* p0, std.hx* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void szo(std.hv* p0, std.ho* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void szq(std.hv* p0, std.ho* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tba(std.sb* p0, std.hk* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tbc(std.sb* p0, std.hk* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tbn(std.sa* p0, std.rx* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tcr(std.xj* p0, ulong* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tex(std.re* p0, std.re* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern int tic(long p0, int* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tqy(std.pn* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tuy(std.ke* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tvc(std.adh* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tvi(std.uu* p0, std.uu* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tvj(std.uw* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tvt(std.vk* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tvx(std.th* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void twc(std.sy* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void twe(std.kf* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void twl(std.vr* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void txa(boost.exception_detail.wy* p0, long p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void txh(std.hz* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void txo(std.hv* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void txq(std.hr* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void txu(std.hq* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tyd(std.sb* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tyg(std.sa* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tyw(std.xh* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tyz(std.xj* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void tzn(std.xo* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ubt(std.rq* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void udy(ulong p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void uie(std.pn* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void uim(std.pn* p0, std.pn* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void uiw(std.fu* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ujn(std.fu* p0, std.fu* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ukt(msdc.Identification* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void uku(msdc.InSourceAnnotate.Annotation* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ukv(msdc.XIC* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ukw(msdc.XIC.XIClet* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void uqo(std.ye* p0, std.ye* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void uvh(std.ye* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void uvt(std.ahd* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern char* uxd(char* p0, char* p1, void* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void vmd(std.abk* p0, std.adk* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void vmh(std.abm* p0, std.adt* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void voe(std.hq* p0, long p1, std.ho* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void vqy(std.abu* p0, std.aga* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void vsk(std.abz* p0, std.agk* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void vti(std.ags* p0, std.agt* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern double* wcq(double* p0, double* p1, double* p2, std.zf* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern double* wcr(double* p0, ulong p1, double* p2, std.zf* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern std.fu* wda(std.fu* p0, std.fu* p1, std.fu* p2, std.zg* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* wem(std.adk* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* weo(std.adt* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* wge(std.agk* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* wgl(std.agt* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void whf(std.gv* p0, std.gv* p1, std.gv* p2, std.xr* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void whj(std.gz* p0, std.gz* p1, std.gz* p2, std.yc* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void whn(std.jo* p0, std.jo* p1, std.jo* p2, std.yx* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void whp(long* p0, long* p1, long* p2, std.zh* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void whr(int* p0, int* p1, int* p2, std.zi* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong wty(std.avq* p0, std.fu* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool wyr(std.fu* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern bool wyr(std.fu* p0, std.fu* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* yea(ulong p0);
}
