/*
 * Unsafe helpers that work on native memory through raw pointers. Most of them read or write the
 * first 8-byte field of a native object, or pass the same address, cast to another type, on to a
 * routine declared elsewhere. Indexed getters take the begin pointer stored in that first field
 * and add position times a fixed stride. They do no bounds or null checks, so callers must keep
 * positions in range. Directory iteration keeps its handle in the first 64 bits of a find-file
 * handle: open writes it, move transfers it, and reset marks it as -1. Destroy-style methods take
 * a flags word whose low bit decides whether the object's storage is freed after teardown.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Returns the argument unchanged and never dereferences it, so a null pointer comes back as
	/// null.
	/// </summary>
	internal unsafe static std.bnr** PassThroughBnrPointer(std.bnr** _Arg) => _Arg;

	/// <summary>
	/// Only the pointer type changes; the address is the same.
	/// </summary>
	internal unsafe static void* ToVoidPointer(std.xv* _It) => (void*)_It;

	internal unsafe static std.abt** PassThroughAbtPointer(std.abt** _Arg) => _Arg;

	/// <summary>
	/// Has an empty body, so neither pointer is released by this overload.
	/// </summary>
	internal unsafe static void delete(void* A_0, void* A_1, h.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Allocates nothing: it ignores the requested size and returns _Where, so the caller must
	/// supply storage big enough for whatever is built there.
	/// </summary>
	internal unsafe static void* AllocatePlacementBlock(ulong A_0,
	                                                    void* _Where,
	                                                    h.__clr_placement_new_t A_2) => _Where;

	internal static int MaxIntValue() => int.MaxValue;

	/// <summary>
	/// Forwards _Time to _time64 and returns that routine's 64-bit result unchanged.
	/// </summary>
	internal unsafe static long GetTime64(long* _Time) => _time64(_Time);

	/// <summary>
	/// Passes the buffer, its byte size and the time pointer to _ctime64_s and returns that
	/// routine's status code, which is zero on success.
	/// </summary>
	internal unsafe static int CtimeSafe64(sbyte* _Buffer,
	                                       ulong _SizeInBytes,
	                                       long* _Time) => _ctime64_s(_Buffer,
	                                                                  _SizeInBytes,
	                                                                  _Time);

	/// <summary>
	/// Writes the low 32 bits of _Val into the first four bytes of a and returns a so calls can
	/// chain; under an unchecked cast 4294967301 (2^32 + 5) is stored as 5.
	/// </summary>
	internal unsafe static std.chrono.anl* SetInt32Ticks(std.chrono.anl* a,
	                                                     ulong _Val)
	{
		*(int*)a = (int)_Val;
		return a;
	}

	/// <summary>
	/// Stores _Val as a signed 64-bit count in the first eight bytes; under an unchecked cast,
	/// values above long.MaxValue come out negative.
	/// </summary>
	internal unsafe static std.chrono.abh* SetInt64Ticks(std.chrono.abh* a,
	                                                     ulong _Val)
	{
		*(long*)a = (long)_Val;
		return a;
	}

	/// <summary>
	/// A plain bitwise AND of two flag sets; it does not check that the bits are defined members.
	/// </summary>
	internal static __std_fs_stats_flags BitwiseAndStatsFlags(__std_fs_stats_flags _Left,
	                                                          __std_fs_stats_flags _Right) => _Left & _Right;

	internal static __std_fs_stats_flags BitwiseOrStatsFlags(__std_fs_stats_flags _Left,
	                                                         __std_fs_stats_flags _Right) => _Left | _Right;

	/// <summary>
	/// Updates the caller's flags in place through a 32-bit view, so the flag storage must span at
	/// least four bytes, and returns the same pointer for chaining.
	/// </summary>
	internal unsafe static __std_fs_stats_flags* OrAssignStatsFlags(__std_fs_stats_flags* _Left,
	                                                                __std_fs_stats_flags _Right)
	{
		*(int*)_Left |= (int)_Right;
		return _Left;
	}

	/// <summary>
	/// True when any bit of _Elements is also set in _Left: 0b0101 against 0b0110 shares 0b0100 and
	/// gives true, while an empty _Elements always gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool _Bitmask_includes(__std_fs_stats_flags _Left,
	                                       __std_fs_stats_flags _Elements) => (_Left & _Elements) != 0;

	/// <summary>
	/// True only when every bit of _Elements is in _Left: 0b0101 against 0b0110 gives false, and an
	/// empty _Elements always gives true, the reverse of _Bitmask_includes on empty input.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool _Bitmask_includes_all(__std_fs_stats_flags _Left,
	                                           __std_fs_stats_flags _Elements) => (_Left & _Elements) == _Elements;

	/// <summary>
	/// Moves the 64-bit handle from _Rhs into a and leaves _Rhs holding -1, the same value
	/// ResetFindFileHandle writes.
	/// </summary>
	internal unsafe static std.filesystem._Find_file_handle* MoveFindFileHandle(std.filesystem._Find_file_handle* a,
	                                                                            std.filesystem._Find_file_handle* _Rhs)
	{
		// The handle is read before _Rhs is overwritten, so if a and _Rhs are the same object the
		// last write puts the original handle back instead of leaving -1.
		long handle = *(long*)_Rhs;
		*(long*)_Rhs = -1L;
		*(long*)a = handle;
		return a;
	}

	/// <summary>
	/// Casting a to a directory-handle pointer lets the open call write the new handle straight
	/// into a's first field; the error code comes back untouched.
	/// </summary>
	internal unsafe static __std_win_error OpenDirectoryIterator(std.filesystem._Find_file_handle* a,
	                                                             char* _Path_spec,
	                                                             __std_fs_find_data* _Results) => __std_fs_directory_iterator_open(_Path_spec,
	                                                                                                                              (__std_fs_dir_handle*)a,
	                                                                                                                              _Results);

	internal unsafe static void CloseDirectoryIterator(std.filesystem._Find_file_handle* a)
	{
		// Passes the stored handle by value; this method does not change the field, so afterwards
		// it still holds the closed handle's value.
		__std_fs_directory_iterator_close(*(__std_fs_dir_handle*)a);
	}

	internal unsafe static std.filesystem.path* AssignPath(std.filesystem.path* a,
	                                                       std.filesystem.path* _Replacement)
	{
		// abbr runs on the target first, then sdx copies _Replacement in, and sdx's result is
		// returned as is.
		abbr(a);
		return sdx(a, _Replacement);
	}

	internal static std.filesystem.directory_options BitwiseAndDirectoryOptions(std.filesystem.directory_options _Left,
	                                                                            std.filesystem.directory_options _Right) => _Left & _Right;

	/// <summary>
	/// The same any-bit test as _Bitmask_includes, applied to directory options; an empty _Elements
	/// yields false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DirectoryOptionsIncludes(std.filesystem.directory_options _Left,
	                                              std.filesystem.directory_options _Elements) => (_Left & _Elements) != 0;

	/// <summary>
	/// Advances the handle for as long as abbn reports true for the current data, so on return
	/// either abbn is false for _Data or an advance call failed.
	/// </summary>
	internal unsafe static __std_win_error AdvanceFindData(__std_fs_dir_handle _Dir_handle,
	                                                       __std_fs_find_data* _Data)
	{
		// Checked before any advance, so data for which abbn is already false returns at once
		// without touching the handle.
		while (abbn(_Data))
		{
			__std_win_error error = __std_fs_directory_iterator_advance(_Dir_handle, _Data);
			// The first nonzero error ends the loop and goes to the caller; _Data is then
			// whatever the failing advance call left.
			if (error != 0)
			{
				return error;
			}
		}
		// Zero means abbn is now false for _Data, or already was on entry.
		return 0;
	}

	/// <summary>
	/// Writes -1 into the handle field without closing anything.
	/// </summary>
	internal unsafe static std.filesystem._Find_file_handle* ResetFindFileHandle(std.filesystem._Find_file_handle* a)
	{
		*(long*)a = -1L;
		return a;
	}

	/// <summary>
	/// Views both paths as std.pn and calls AssignPn, which does nothing when the two pointers are
	/// equal.
	/// </summary>
	internal unsafe static std.filesystem.path* CopyPathFrom(std.filesystem.path* a,
	                                                         std.filesystem.path* A_0)
	{
		AssignPn((std.pn*)a, (std.pn*)A_0);
		return a;
	}

	/// <summary>
	/// Returns the entry pointer held in the iterator's first field, without a null check.
	/// </summary>
	internal unsafe static std.filesystem.directory_entry* GetEntryFromIterator(std.filesystem.directory_iterator* a) => *(std.filesystem.directory_entry**)a;

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DirectoryIteratorEquals(std.filesystem.directory_iterator* a,
	                                                    std.filesystem.directory_iterator* _Rhs) => *(long*)a == *(long*)_Rhs;

	/// <summary>
	/// Passes one address as both an acd and an afb view, so acez sees a single object through two
	/// types.
	/// </summary>
	internal unsafe static void ClearContainer(std.qq* a)
	{
		acez((std.acd*)a, (std.afb*)a);
	}

	internal static void InitializeTolerance()
	{
		// Math.Pow(10, -4) gives 0.0001, which is stored in dpi.
		dpi = Math.Pow(10d, -4d);
	}

	/// <summary>
	/// Overwrites every one of these fields on each call, so earlier changes to them are lost; dpd
	/// gets -2 and dox gets int.MaxValue.
	/// </summary>
	internal static void InitializeDefaults()
	{
		dpd = -2;
		// 0.00999999 is just below 0.01.
		doy = 0.00999999;
		dox = int.MaxValue;
		dow = 4;
		dov = 0.05;
		dou = 2d;
		dot = 1d;
		dos = 1d;
		dor = 2d;
	}

	/// <summary>
	/// Pearson correlation from running sums: r = (n·Sxy − Sx·Sy) / sqrt((n·Sxx − Sx²)(n·Syy −
	/// Sy²)). For the points (1,2), (2,4), (3,6): n = 3, Sx = 6, Sy = 12, Sxy = 28, Sxx = 14, Syy =
	/// 56, so r = 12 / sqrt(6·24) = 1.
	/// </summary>
	internal unsafe static double ComputeCorrelation(msdc.bf.__l2.ry* a,
	                                                 int n,
	                                                 double Sxy,
	                                                 double Sx,
	                                                 double Sxx,
	                                                 double Sy,
	                                                 double Syy)
	{
		// n is converted to double first, so every product below is done in floating point.
		double count = n;
		// If all x values (or all y values) are equal, a variance term is zero and the division
		// yields NaN or an infinity instead of throwing.
		return (count * Sxy - Sx * Sy) / Math.Sqrt((count * Sxx - Sx * Sx) * (count * Syy - Sy * Sy));
	}

	/// <summary>
	/// Looks up the old name with sti and renames only when the index is non-negative, so a missing
	/// column leaves the table as it was and raises no error.
	/// </summary>
	internal unsafe static void RenameColumn(msdc.DataTable* a, std.fu* old_name, std.fu* new_name)
	{
		long columnIndex = sti(a, old_name);
		if (columnIndex >= 0L)
		{
			abdz(a, columnIndex, new_name);
		}
	}

	/// <summary>
	/// Stores b into a's first pointer field and returns a.
	/// </summary>
	internal unsafe static msdc.bg.__l2.tl* SetTnValue(msdc.bg.__l2.tl* a, std.tn* b)
	{
		*(std.tn**)a = b;
		return a;
	}

	/// <summary>
	/// vmh always runs; the low bit of A_0 decides whether the 16-byte block is then freed. A_0 = 1
	/// frees it, while A_0 = 0 or 2 only tears it down.
	/// </summary>
	internal unsafe static void* DestroyTk(std.tk* a, uint A_0)
	{
		vmh((std.abm*)a, (std.adt*)a);
		if ((A_0 & 1u) != 0u)
		{
			delete(a, 16ul);
		}
		// The address is returned even after a free, so with the low bit set it no longer refers
		// to live storage.
		return a;
	}

	internal unsafe static void CleanupTr(std.tr* a)
	{
		acdl((std.adq*)a, (std.adr*)a);
	}

	internal static uint GetHardwareConcurrency() => _Thrd_hardware_concurrency();

	/// <summary>
	/// Short-circuit OR: abgm runs first, and abgn runs only when abgm returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDataFileValid(msdc.RunMsps* a, std.fu* data_file) => abgm(a, data_file) || abgn(a, data_file);

	internal unsafe static void DestroyBrr(std.brr* a)
	{
		acdh((std.btj*)a, (std.btk*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsTargetedXicReady(msdc.TargetedXic* a) => abii(a);

	internal unsafe static void ResetCorrelationMatrix(msdc.CorrelationMatrix* a)
	{
		ubt((std.rq*)a);
	}

	internal unsafe static void DestroyBrx(std.brx* a)
	{
		acca((std.bta*)a, (std.bte*)a);
	}

	internal unsafe static void DestroyBru(std.bru* a)
	{
		acbw((std.bsy*)a, (std.btd*)a);
	}

	/// <summary>
	/// The same flag rule as DestroyTk: abjb always runs, and the 1536-byte block is freed only
	/// when bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* DestroyTargetedXic(msdc.TargetedXic* a, uint A_0)
	{
		abjb(a);
		if ((A_0 & 1u) != 0u)
		{
			delete(a, 1536ul);
		}
		return a;
	}

	/// <summary>
	/// Passes the same address, viewed as a DataTable, to ssx.
	/// </summary>
	internal unsafe static void ReleaseMsFragger(msdc.MSFragger* a)
	{
		ssx((msdc.DataTable*)a);
	}

	/// <summary>
	/// Element address = stored begin pointer + _Pos × 32 bytes, so _Pos 3 is 96 bytes past the
	/// start; there is no bounds check.
	/// </summary>
	internal unsafe static std.qe* GetQeAt(std.bry* a, ulong _Pos) => (std.qe*)(*(byte**)a + _Pos * 32ul);

	/// <summary>
	/// Returns the stored begin pointer, the same address GetQeAt gives for _Pos 0.
	/// </summary>
	internal unsafe static std.qe* GetQeBegin(std.bry* a) => *(std.qe**)a;

	internal unsafe static void ClearBry(std.bry* a)
	{
		abqy(a);
	}

	internal unsafe static std.brz* IdentityBrz(std.brz* a) => a;

	/// <summary>
	/// 64-byte stride: _Pos 2 is 128 bytes past the begin pointer; GetSimpleEnvelopeAtOffset
	/// computes the same address.
	/// </summary>
	internal unsafe static msdc.IsotopeEnvelope.Simple* GetSimpleEnvelopeAt(std.brw* a, ulong _Pos) => (msdc.IsotopeEnvelope.Simple*)(*(byte**)a + _Pos * 64ul);

	internal unsafe static msdc.IsotopeEnvelope.Simple* GetSimpleEnvelopeAtOffset(std.brw* a, ulong _Pos) => (msdc.IsotopeEnvelope.Simple*)(*(byte**)a + _Pos * 64ul);

	internal unsafe static void ClearBrw(std.brw* a)
	{
		abqz(a);
	}

	internal unsafe static std.bsa* IdentityBsa(std.bsa* a) => a;

	/// <summary>
	/// Calls abjp through a bsc view of the same address and returns a unchanged.
	/// </summary>
	internal unsafe static std.bsb* FinishBsb(std.bsb* a)
	{
		abjp((std.bsc*)a);
		return a;
	}

	/// <summary>
	/// Reads a's first field as an address and steps 32 bytes past it, so that field must already
	/// hold a valid pointer.
	/// </summary>
	internal unsafe static std.bqq* GetBsbEnd(std.bsb* a) => (std.bqq*)(*(byte**)a + 32);

	internal unsafe static std.bqq* GetBscEnd(std.bsc* a) => (std.bqq*)(*(byte**)a + 32);

	internal unsafe static void DestroyBsd(std.bsd* a)
	{
		acbw((std.bsy*)a, (std.btd*)a);
	}

	internal unsafe static std.bse* FinishBse(std.bse* a)
	{
		abrg((std.bsg*)a);
		return a;
	}

	internal unsafe static std.bsf* GetBseEnd(std.bse* a) => (std.bsf*)(*(byte**)a + 32);

	internal unsafe static void DestroyBsh(std.bsh* a)
	{
		acca((std.bta*)a, (std.bte*)a);
	}

	internal unsafe static msdc.TargetedXic.Param** GetBrsParams(std.brs* a) => *(msdc.TargetedXic.Param***)a;

	internal unsafe static void ClearBrs(std.brs* a)
	{
		abro(a);
	}

	internal unsafe static std.bsi* IdentityBsi(std.bsi* a) => a;

	/// <summary>
	/// 48-byte stride: _Pos 1 is 48 bytes after the stored begin pointer, and GetBfvAtOffset
	/// matches it.
	/// </summary>
	internal unsafe static std.bfv* GetBfvAt(std.brv* a, ulong _Pos) => (std.bfv*)(*(byte**)a + _Pos * 48ul);

	internal unsafe static std.bfv* GetBfvAtOffset(std.brv* a, ulong _Pos) => (std.bfv*)(*(byte**)a + _Pos * 48ul);

	internal unsafe static std.bfv* GetBfvBegin(std.brv* a) => *(std.bfv**)a;

	internal unsafe static void ClearBrv(std.brv* a)
	{
		abrq(a);
	}

	internal unsafe static std.bsj* IdentityBsj(std.bsj* a) => a;

	/// <summary>
	/// 136-byte stride: _Pos 2 is 272 bytes past the begin pointer.
	/// </summary>
	internal unsafe static msdc.DataTable* GetDataTableAt(std.bsk* a, ulong _Pos) => (msdc.DataTable*)(*(byte**)a + _Pos * 136ul);

	internal unsafe static msdc.DataTable* GetDataTableBegin(std.bsk* a) => *(msdc.DataTable**)a;

	internal unsafe static void ClearBsk(std.bsk* a)
	{
		abrs(a);
	}

	/// <summary>
	/// Returns the stored thread pointer without checking it.
	/// </summary>
	internal unsafe static std.thread* GetThreadValue(std.bsl* a) => *(std.thread**)a;

	internal unsafe static void SetThreadValue(std.bsl* a, std.thread* _Val)
	{
		ablg(a, _Val);
	}

	internal unsafe static void ClearBsl(std.bsl* a)
	{
		abrv(a);
	}

	/// <summary>
	/// 8-byte stride: _Pos 5 is 40 bytes past the begin pointer.
	/// </summary>
	internal unsafe static std.hy* GetHyAt(std.brq* a, ulong _Pos) => (std.hy*)(*(byte**)a + _Pos * 8ul);

	internal unsafe static void SetHyValue(std.brq* a, std.hy* _Val)
	{
		ablo(a, _Val);
	}

	internal unsafe static void ClearBrq(std.brq* a)
	{
		abry(a);
	}

	/// <summary>
	/// 168-byte stride: _Pos 2 is 336 bytes past the stored begin pointer.
	/// </summary>
	internal unsafe static msdc.RunMsps.Task* GetTaskAt(std.brp* a, ulong _Pos) => (msdc.RunMsps.Task*)(*(byte**)a + _Pos * 168ul);

	internal unsafe static msdc.RunMsps.Task* GetTaskBegin(std.brp* a) => *(msdc.RunMsps.Task**)a;

	internal unsafe static void ClearBrp(std.brp* a)
	{
		absa(a);
	}

	internal unsafe static std.bsm* IdentityBsm(std.bsm* a) => a;

	/// <summary>
	/// A zero first field counts as empty; any other 64-bit value counts as present.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasValue(std.bsn* a) => *(long*)a != 0L;

	internal unsafe static msdc.MSPepSearch* GetPepSearchHead(std.bsn* a) => *(msdc.MSPepSearch**)a;

	internal unsafe static msdc.MSPepSearch* GetPepSearchTail(std.bsn* a) => *(msdc.MSPepSearch**)a;

	internal unsafe static msdc.MSPepSearch* GetPepSearchCurrent(std.bsn* a) => *(msdc.MSPepSearch**)a;

	/// <summary>
	/// Reads the first field as an integer, and only a nonzero value is passed to absc with a bti
	/// view of a, so an empty holder is left alone.
	/// </summary>
	internal unsafe static void ReleaseBsn(std.bsn* a)
	{
		ulong pointer = *(ulong*)a;
		if (pointer != 0ul)
		{
			absc((std.bti*)a, pointer);
		}
	}

	internal unsafe static void DestroyBso(std.bso* a)
	{
		acdh((std.btj*)a, (std.btk*)a);
	}

	internal unsafe static void ClearBrk(std.brk* a)
	{
		absi(a);
	}

	/// <summary>
	/// Steps 32 bytes past the address stored in a.
	/// </summary>
	internal unsafe static std.tk** GetTkPointerEnd(std.uz* a) => (std.tk**)(*(byte**)a + 32);

	internal unsafe static void DestroyVa(std.va* a)
	{
		acdl((std.adq*)a, (std.adr*)a);
	}

	/// <summary>
	/// Pointer slots of 8 bytes each: _Pos 4 is 32 bytes past the begin pointer.
	/// </summary>
	internal unsafe static std.tk** GetTkPointerAt(std.tn* a, ulong _Pos) => (std.tk**)(*(byte**)a + _Pos * 8ul);

	/// <summary>
	/// Copies only the first eight bytes of a into b and returns b; the rest of b is untouched.
	/// </summary>
	internal unsafe static NativeBlock8_31* CopyTnToJm(std.tn* a, NativeBlock8_31* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal unsafe static void ClearTn(std.tn* a)
	{
		abso(a);
	}

	internal unsafe static std.vb* IdentityVb(std.vb* a) => a;

	/// <summary>
	/// 16-byte stride, the same size DestroyTk frees for one tk; _Pos 3 is 48 bytes in.
	/// </summary>
	internal unsafe static std.tk* GetTkAt(std.tj* a, ulong _Pos) => (std.tk*)(*(byte**)a + _Pos * 16ul);

	internal unsafe static std.tk* GetTkAtOffset(std.tj* a, ulong _Pos) => (std.tk*)(*(byte**)a + _Pos * 16ul);

	internal unsafe static void ClearTj(std.tj* a)
	{
		absp(a);
	}

	internal unsafe static std.vd* IdentityVd(std.vd* a) => a;

	internal unsafe static msdc.MSPepSearch** GetPepSearchArrayBegin(std.ve* a) => *(msdc.MSPepSearch***)a;

	internal unsafe static msdc.MSPepSearch** GetPepSearchArrayHead(std.ve* a) => *(msdc.MSPepSearch***)a;

	internal unsafe static void SetPepSearchPointer(std.ve* a, msdc.MSPepSearch** _Val)
	{
		abne(a, _Val);
	}

	internal unsafe static void ClearVe(std.ve* a)
	{
		abss(a);
	}

	/// <summary>
	/// Returns the address of a 32-bit value 28 bytes past the stored pointer, so callers can read
	/// or update it in place.
	/// </summary>
	internal unsafe static int* GetJlCountPointer(std.jl* a) => (int*)(*(byte**)a + 28);

	internal unsafe static int* GetVfCountPointer(std.vf* a) => (int*)(*(byte**)a + 28);

	internal unsafe static std.jl* CopyVgToJl(std.vg* a, std.jl* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal unsafe static std.rx** GetRxAt(std.th* a, ulong _Pos) => (std.rx**)(*(byte**)a + _Pos * 8ul);

	internal unsafe static std.rx** GetRxBegin(std.th* a) => *(std.rx***)a;

	internal unsafe static NativeBlock8_36* CopyThToJj(std.th* a, NativeBlock8_36* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal unsafe static void SetRxValue(std.th* a, std.rx** _Val)
	{
		abnz(a, _Val);
	}

	internal unsafe static void AssignRxPointer(std.th* a, std.rx** _Val)
	{
		abob(a, _Val);
	}

	internal unsafe static void ClearTh(std.th* a)
	{
		tvx(a);
	}

	internal unsafe static std.vl* IdentityVl(std.vl* a) => a;

	internal unsafe static msdc.Group* GetGroupBegin(std.tc* a) => *(msdc.Group**)a;

	/// <summary>
	/// Acts only on a non-null stored Group: sun runs first, then its 160-byte block is released,
	/// and the stored pointer itself stays as it was.
	/// </summary>
	internal unsafe static void ReleaseTc(std.tc* a)
	{
		msdc.Group* group = *(msdc.Group**)a;
		if (group != null)
		{
			sun(group);
			delete(group, 160ul);
		}
	}

	internal unsafe static void ClearVm(std.vm* a)
	{
		abte(a);
	}

	internal unsafe static void ClearVn(std.vn* a)
	{
		abtg(a);
	}

	internal unsafe static std.tc* GetTcAt(std.vo* a, ulong _Pos) => (std.tc*)(*(byte**)a + _Pos * 8ul);

	internal unsafe static NativeBlock8_34* CopyVoToJe(std.vo* a, NativeBlock8_34* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal unsafe static void SetTcValue(std.vo* a, std.tc* _Val)
	{
		aboq(a, _Val);
	}

	internal unsafe static void ClearVo(std.vo* a)
	{
		abtk(a);
	}

	internal unsafe static msdc.InSourceAnnotate.XicInfo* GetXicInfoBegin(std.yd* a) => *(msdc.InSourceAnnotate.XicInfo**)a;

	/// <summary>
	/// The null check guards the 40-byte release, so an empty holder is a no-op.
	/// </summary>
	internal unsafe static void ReleaseYd(std.yd* a)
	{
		void* info = *(void**)a;
		if (info != null)
		{
			delete(info, 40ul);
		}
	}

	internal unsafe static std.yd* GetYdBegin(std.qu* a) => *(std.yd**)a;

	internal unsafe static void SetYdValue(std.qu* a, std.yd* _Val)
	{
		abpd(a, _Val);
	}

	internal unsafe static void ClearQu(std.qu* a)
	{
		abtp(a);
	}

	internal unsafe static void SetXicInfoPointer(std.up* a, msdc.InSourceAnnotate.XicInfo** _Val)
	{
		abpj(a, _Val);
	}

	internal unsafe static std.rx* GetRxAtSa(std.sa* a, ulong _Pos) => (std.rx*)(*(byte**)a + _Pos * 8ul);

	/// <summary>
	/// Steps 32 bytes past the address held in a's first field.
	/// </summary>
	internal unsafe static std.ty* GetTyFromYl(std.yl* a) => (std.ty*)(*(byte**)a + 32);

	/// <summary>
	/// Equality compares only the first 64 bits of each object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsYmEqual(std.ym* a, std.ym* _Right) => *(long*)a == *(long*)_Right;

	internal unsafe static std.yl* CopyYoToYl(std.yo* a, std.yl* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal unsafe static void ReleaseYo(std.yo* a)
	{
		acez((std.acd*)a, (std.afb*)a);
	}

	internal unsafe static std.qf* GetQfBegin(std.ys* a) => *(std.qf**)a;

	internal unsafe static double* GetDoubleBegin(std.gz* a) => *(double**)a;

	internal unsafe static void SetQfValue(std.qf* a, long* _Val)
	{
		abqd(a, _Val);
	}

	internal unsafe static void NoOpPn(std.pn* a)
	{
	}

	/// <summary>
	/// When a and _Right are the same object neither uie nor uim runs, and a is returned as it was.
	/// </summary>
	internal unsafe static std.pn* AssignPn(std.pn* a, std.pn* _Right)
	{
		if (a != _Right)
		{
			// uie on the target runs before uim copies from the source; AssignPnWithAllocators
			// keeps the same order.
			uie(a);
			uim(a, _Right);
		}
		return a;
	}

	internal unsafe static long GetChronoValue(std.chrono.abh* a) => *(long*)a;

	internal unsafe static long GetQcValue(std.chrono.qc* a) => *(long*)a;

	/// <summary>
	/// Only the node pointer is stored in the first field; A_1 is never read.
	/// </summary>
	internal unsafe static std.bsb* InitializeBsb(std.bsb* a, std.bsx* A_0, std.bsy* A_1)
	{
		*(std.bsx**)a = A_0;
		return a;
	}

	internal unsafe static std.bse* InitializeBse(std.bse* a, std.bsz* A_0, std.bta* A_1)
	{
		*(std.bsz**)a = A_0;
		return a;
	}

	internal unsafe static NativeBlock8_31* InitializeJm(NativeBlock8_31* a, std.tk** A_0, std._Container_base0* A_1)
	{
		*(std.tk***)a = A_0;
		return a;
	}

	internal unsafe static NativeBlock8_36* InitializeJj(NativeBlock8_36* a, std.rx** A_0, std._Container_base0* A_1)
	{
		*(std.rx***)a = A_0;
		return a;
	}

	internal unsafe static NativeBlock8_34* InitializeJe(NativeBlock8_34* a, std.tc* A_0, std._Container_base0* A_1)
	{
		*(std.tc**)a = A_0;
		return a;
	}

	internal unsafe static std.yl* InitializeYl(std.yl* a, std.acc* A_0, std.acd* A_1)
	{
		*(std.acc**)a = A_0;
		return a;
	}

	internal unsafe static std.ym* InitializeYm(std.ym* a, std.acc* A_0, std.acd* A_1)
	{
		*(std.acc**)a = A_0;
		return a;
	}

	internal unsafe static std.ty* IdentityTy(std.ty* _Val) => _Val;

	internal unsafe static std.bsc* InitializeBsc(std.bsc* a, std.bsx* _Pnode, std.bsy* _Plist)
	{
		*(std.bsx**)a = _Pnode;
		return a;
	}

	internal unsafe static std.bsy* AsBsyFromBsd(std.bsd* a) => (std.bsy*)a;

	internal unsafe static std.bsy* CastToBsyFromBsd(std.bsd* a) => (std.bsy*)a;

	internal unsafe static std.btd* AsBtdFromBsd(std.bsd* a) => (std.btd*)a;

	internal unsafe static std.bsf* GetBsfFromBsg(std.bsg* a) => (std.bsf*)(*(byte**)a + 32);

	internal unsafe static std.bsg* InitializeBsg(std.bsg* a, std.bsz* _Pnode, std.bta* _Plist)
	{
		*(std.bsz**)a = _Pnode;
		return a;
	}

	internal unsafe static std.bta* AsBtaFromBsh(std.bsh* a) => (std.bta*)a;

	internal unsafe static std.bte* AsBteFromBsh(std.bsh* a) => (std.bte*)a;

	internal unsafe static msdc.TargetedXic.Param** GetParamPointerBqo(std.bqo* a) => *(msdc.TargetedXic.Param***)a;

	internal unsafe static std.bsj* AsBsjFromBrv(std.brv* a) => (std.bsj*)a;

	/// <summary>
	/// Has an empty body, so calling it changes neither a nor _Ptr.
	/// </summary>
	internal unsafe static void NoOpBns(std.bns* a, std.bnr* _Ptr)
	{
	}

	internal unsafe static std.btf* AsBtfFromBsl(std.bsl* a) => (std.btf*)a;

	internal unsafe static void NoOpBsl(std.bsl* a, std.thread* A_0, std.thread* A_1)
	{
	}

	internal unsafe static std.btg* AsBtgFromBrq(std.brq* a) => (std.btg*)a;

	internal unsafe static void NoOpBrq(std.brq* a, std.hy* A_0, std.hy* A_1)
	{
	}

	internal unsafe static std.bsm* AsBsmFromBrp(std.brp* a) => (std.bsm*)a;

	internal unsafe static std.bti* AsBtiFromBth(OpaqueRecord8Num126* a) => (std.bti*)a;

	internal unsafe static std.btj* AsBtjFromBso(std.bso* a) => (std.btj*)a;

	internal unsafe static std.btk* AsBtkFromBso(std.bso* a) => (std.btk*)a;

	internal unsafe static std.btq* AsBtqFromBrk(std.brk* a) => (std.btq*)a;

	internal unsafe static std.uz* InitializeUz(std.uz* a, std.adp* _Pnode, std.adq* _Plist)
	{
		*(std.adp**)a = _Pnode;
		return a;
	}

	internal unsafe static std.adq* AsAdqFromVa(std.va* a) => (std.adq*)a;

	internal unsafe static std.adr* AsAdrFromVa(std.va* a) => (std.adr*)a;

	internal unsafe static NativeBlock8_10* InitializeAds(NativeBlock8_10* a, std.tk** _Parg, std._Container_base0* _Pvector)
	{
		*(std.tk***)a = _Parg;
		return a;
	}

	internal unsafe static std.btr* AsBtrFromVe(std.ve* a) => (std.btr*)a;

	internal unsafe static void NoOpVe(std.ve* a, msdc.MSPepSearch** A_0, msdc.MSPepSearch** A_1)
	{
	}

	internal unsafe static NativeBlock8_15* InitializeAdx(NativeBlock8_15* a, std.rx** _Parg, std._Container_base0* _Pvector)
	{
		*(std.rx***)a = _Parg;
		return a;
	}

	internal unsafe static void NoOpTh(std.th* a, std.rx** A_0, std.rx** A_1)
	{
	}

	/// <summary>
	/// The same bound AllocateRx checks: the largest count whose size at 8 bytes per element still
	/// fits in a ulong.
	/// </summary>
	internal unsafe static ulong MaxSizeTh(std.th* a) => 2305843009213693951ul;

	internal unsafe static NativeBlock8_13* InitializeAdz(NativeBlock8_13* a, std.tc* _Parg, std._Container_base0* _Pvector)
	{
		*(std.tc**)a = _Parg;
		return a;
	}

	internal unsafe static std.aeb* AsAebFromAea(OpaqueRecord8Num120* a) => (std.aeb*)a;

	/// <summary>
	/// The same cleanup as ReleaseTc, but on a pointer passed in: null is skipped, otherwise sun
	/// runs and then the 160-byte block is released.
	/// </summary>
	internal unsafe static void ReleaseAeb(std.aeb* a, msdc.Group* _Ptr)
	{
		if (_Ptr != null)
		{
			sun(_Ptr);
			delete(_Ptr, 160ul);
		}
	}

	internal unsafe static std.aed* IdentityAed(std.aed* a) => a;

	internal unsafe static std.aee* AsAeeFromVo(std.vo* a) => (std.aee*)a;

	internal unsafe static void NoOpVo(std.vo* a, std.tc* A_0, std.tc* A_1)
	{
	}

	internal unsafe static std.agg* AsAggFromAgf(OpaqueRecord8Num123* a) => (std.agg*)a;

	/// <summary>
	/// Releases a 40-byte block, the size ReleaseYd uses for the same XicInfo type.
	/// </summary>
	internal unsafe static void ReleaseAgg(std.agg* a, msdc.InSourceAnnotate.XicInfo* _Ptr)
	{
		delete(_Ptr, 40ul);
	}

	internal unsafe static std.agh* AsAghFromQu(std.qu* a) => (std.agh*)a;

	internal unsafe static void NoOpQu(std.qu* a, std.yd* A_0, std.yd* A_1)
	{
	}

	internal unsafe static ulong MaxSizeUp(std.up* a) => 2305843009213693951ul;

	internal unsafe static std.ty* GetTyEndFromYl(std.yl* a) => (std.ty*)(*(byte**)a + 32);

	internal unsafe static std.yn* InitializeYn(std.yn* a, std.acc* _Pnode, std.acd* _Plist)
	{
		*(std.acc**)a = _Pnode;
		return a;
	}

	internal unsafe static void NoOpAcd(std.acd* a, std.acc* _Ptr)
	{
	}

	internal unsafe static std.acd* AsAcdFromYo(std.yo* a) => (std.acd*)a;

	internal unsafe static std.acd* CastToAcdFromYo(std.yo* a) => (std.acd*)a;

	internal unsafe static std.afb* AsAfbFromYo(std.yo* a) => (std.afb*)a;

	internal unsafe static std.filesystem._Dir_enum_impl* GetDirEnumImpl(std.pv* a) => *(std.filesystem._Dir_enum_impl**)a;

	/// <summary>
	/// Adds _Off to the stored 64-bit value as is, not scaled by element size: a stored 1000 with
	/// _Off -16 becomes 984.
	/// </summary>
	internal unsafe static std.dv* AddOffsetDv(std.dv* a, long _Off)
	{
		*(long*)a += _Off;
		return a;
	}

	/// <summary>
	/// Runs uie on a and then uim from _Right, in that order, every time; A_2 only selects this
	/// overload.
	/// </summary>
	internal unsafe static void AssignPnWithAllocators(std.pn* a, std.pn* _Right, std._Equal_allocators A_2)
	{
		uie(a);
		uim(a, _Right);
	}

	internal unsafe static std.brz* AsBrzFromBry(std.bry* a) => (std.brz*)a;

	internal unsafe static std.bsa* AsBsaFromBrw(std.brw* a) => (std.bsa*)a;

	internal unsafe static std.bqq* GetBqqFromBqp(std.bqp* a) => *(std.bqq**)a;

	internal unsafe static std.btd* AsBtdFromBts(OpaqueRecord16Num74* a) => (std.btd*)a;

	/// <summary>
	/// acgo reads a through a btd view, and its 64-bit result replaces a's first field.
	/// </summary>
	internal unsafe static void AssignBsdFromBtd(std.bsd* a)
	{
		*(long*)a = acgo((std.btd*)a);
	}

	internal unsafe static std.bte* AsBteFromBtt(OpaqueRecord16Num71* a) => (std.bte*)a;

	internal unsafe static void AssignBshFromBte(std.bsh* a)
	{
		*(long*)a = acgp((std.bte*)a);
	}

	internal unsafe static std.bsi* AsBsiFromBrs(std.brs* a) => (std.bsi*)a;

	internal unsafe static void NoOpBrs(std.brs* a, msdc.TargetedXic.Param** _First, msdc.TargetedXic.Param** _Last)
	{
	}

	internal unsafe static std.bsj* AsBsjFromBtu(OpaqueRecord24Num84* a) => (std.bsj*)a;

	internal unsafe static std.btv* AsBtvFromBsk(std.bsk* a) => (std.btv*)a;

	internal unsafe static std.btf* AsBtfFromBtw(OpaqueRecord24Num95* a) => (std.btf*)a;

	internal unsafe static std.btg* AsBtgFromBtx(OpaqueRecord24Num80* a) => (std.btg*)a;

	internal unsafe static void NoOpBrqRange(std.brq* a, std.hy* _First, std.hy* _Last)
	{
	}

	internal unsafe static std.bsm* AsBsmFromBty(OpaqueRecord24Num27* a) => (std.bsm*)a;

	internal unsafe static std.bqe* GetBqeFromBqd(std.bqd* a) => *(std.bqe**)a;

	internal unsafe static std.btk* AsBtkFromBtz(OpaqueRecord16Num58* a) => (std.btk*)a;

	internal unsafe static void AssignBsoFromBtk(std.bso* a)
	{
		*(long*)a = acgw((std.btk*)a);
	}

	internal unsafe static std.btq* AsBtqFromBuc(OpaqueRecord24Num113* a) => (std.btq*)a;

	internal unsafe static std.adr* AsAdrFromAie(OpaqueRecord16Num75* a) => (std.adr*)a;

	internal unsafe static std.vb* AsVbFromTn(std.tn* a) => (std.vb*)a;

	internal unsafe static void NoOpTn(std.tn* a, std.tk** _First, std.tk** _Last)
	{
	}

	internal unsafe static std.vd* AsVdFromTj(std.tj* a) => (std.vd*)a;

	internal unsafe static std.btr* AsBtrFromBud(OpaqueRecord24Num24* a) => (std.btr*)a;

	internal unsafe static void NoOpVeRange(std.ve* a, msdc.MSPepSearch** _First, msdc.MSPepSearch** _Last)
	{
	}

	/// <summary>
	/// Forwards the source range and destination to achj, with a passed as a vl.
	/// </summary>
	internal unsafe static void RelocateRx(std.th* a, std.rx** _First, std.rx** _Last, std.rx** _Dest)
	{
		achj(_First, _Last, _Dest, (std.vl*)a);
	}

	internal unsafe static ulong MaxSizeVl(std.vl* A_0) => 2305843009213693951ul;

	internal unsafe static std.aii* AsAiiFromAih(OpaqueRecord24Num51* a) => (std.aii*)a;

	internal unsafe static float* AsFloatPointerTs(std.ts* a) => (float*)a;

	internal unsafe static std.aij* AsAijFromVn(std.vn* a) => (std.aij*)a;

	internal unsafe static std.kz* CopyVnToKz(std.vn* a, std.kz* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal unsafe static std.aee* AsAeeFromAil(OpaqueRecord24Num96* a) => (std.aee*)a;

	internal unsafe static std.agh* AsAghFromAkq(OpaqueRecord24Num98* a) => (std.agh*)a;

	internal unsafe static void RelocateXicInfo(std.up* a,
	                                            msdc.InSourceAnnotate.XicInfo** _First,
	                                            msdc.InSourceAnnotate.XicInfo** _Last,
	                                            msdc.InSourceAnnotate.XicInfo** _Dest)
	{
		achl(_First, _Last, _Dest, (std.agi*)a);
	}

	internal unsafe static ulong MaxSizeAgi(std.agi* A_0) => 2305843009213693951ul;

	internal unsafe static std.gx* GetGxFromGw(std.gw* a) => *(std.gx**)a;

	internal unsafe static std.ty* GetTyEndFromYm(std.ym* a) => (std.ty*)(*(byte**)a + 32);

	internal unsafe static std.afb* AsAfbFromAkt(OpaqueRecord16Num70* a) => (std.afb*)a;

	internal unsafe static void AssignYoFromAfb(std.yo* a)
	{
		*(long*)a = achh((std.afb*)a);
	}

	internal unsafe static std.kz* InitializeKz(std.kz* a, std.als* A_0, std.alt* A_1)
	{
		*(std.als**)a = A_0;
		return a;
	}

	internal unsafe static std.alz* InitializeAlz(std.alz* a, std.als* _Pnode, std.alt* _Plist)
	{
		*(std.als**)a = _Pnode;
		return a;
	}

	internal unsafe static std.brz* AsBrzFromBue(OpaqueRecord24Num105* a) => (std.brz*)a;

	internal unsafe static std.bsa* AsBsaFromBuf(OpaqueRecord24Num23* a) => (std.bsa*)a;

	internal unsafe static std.bsi* AsBsiFromBug(OpaqueRecord24Num28* a) => (std.bsi*)a;

	internal unsafe static std.btv* AsBtvFromBuh(OpaqueRecord24Num18* a) => (std.btv*)a;

	internal unsafe static std.vb* AsVbFromAma(OpaqueRecord24Num85* a) => (std.vb*)a;

	internal unsafe static std.vd* AsVdFromAmb(OpaqueRecord24Num86* a) => (std.vd*)a;

	/// <summary>
	/// Forwards exactly as RelocateRx does; A_4 is not passed on.
	/// </summary>
	internal unsafe static void RelocateRxWithAllocator(std.th* a,
	                                                    std.rx** _First,
	                                                    std.rx** _Last,
	                                                    std.rx** _Dest,
	                                                    std.kx A_4)
	{
		achj(_First, _Last, _Dest, (std.vl*)a);
	}

	/// <summary>
	/// Returns storage for _Count slots of 8 bytes each and picks the allocating routine by total
	/// byte size.
	/// </summary>
	internal unsafe static std.kz* AllocateRx(std.aii* a, ulong _Count)
	{
		// Larger counts would overflow when multiplied by 8: (2^61 − 1) × 8 = 2^64 − 8 still fits,
		// and one more would wrap to zero.
		if (_Count > 2305843009213693951ul)
		{
			rzt();
		}
		ulong byteCount = _Count * 8ul;
		void* block;
		// Requests of 4096 bytes or more go to yea and smaller nonzero ones to @new. _Count 512 is
		// 4096 bytes and takes yea; _Count 10 is 80 bytes and takes @new.
		if (byteCount >= 4096ul)
		{
			block = yea(byteCount);
		}
		else if (byteCount != 0ul)
		{
			block = @new(byteCount);
		}
		else
		{
			// A zero count allocates nothing and returns null.
			block = null;
		}
		return (std.kz*)block;
	}
}
