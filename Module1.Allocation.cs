/*
 * Sizes, allocates and frees arrays of fixed-size native elements, and reads or rewrites the
 * single pointer word at the start of small handle structs. Each Allocate method first checks the
 * count against a ceiling that keeps count times element size within 64 bits. It then sends blocks
 * of 4096 bytes or more to yea and smaller non-empty blocks to @new, and returns null for zero
 * bytes. Move, Take and Exchange methods pass a held pointer along by copying its word and then
 * clearing or replacing the source. The Destroy methods tear elements down and, when asked, also
 * free the block that holds them, while the Cast and Return methods change only the static type
 * and pass the address through.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Stores the target's address as the guard's first 8-byte word and returns the guard, so the
	/// call can be chained into an initialization expression.
	/// </summary>
	internal static unsafe std.ts._Clear_guard* InitClearGuard(std.ts._Clear_guard* self, std.ts* _Target_)
	{
		*(long*)self = (long)_Target_;
		return self;
	}

	/// <summary>
	/// Treats the first 8-byte word of self as an address and returns that address plus 16 without
	/// reading memory there; a word holding 0x1000 yields 0x1010.
	/// </summary>
	internal static unsafe std.awy* GetHeaderNode(std.kz* self)
	{
		return (std.awy*)(*(long*)self + 16L);
	}

	/// <summary>
	/// True when the first 8-byte words of the two cursors differ; nothing past that word is
	/// compared, so two cursors match exactly when they hold the same address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqual(std.alz* self, std.alz* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}

	/// <summary>
	/// Uses the same first word as IsNotEqual, so for any pair of cursors exactly one of the two
	/// methods returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqual(std.alz* self, std.alz* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	/// <summary>
	/// Applies the same arithmetic as GetHeaderNode to a cursor: the held word plus 16, with no
	/// memory access.
	/// </summary>
	internal static unsafe std.awy* GetHeaderNodeOfCursor(std.alz* self)
	{
		return (std.awy*)(*(long*)self + 16L);
	}

	/// <summary>
	/// Reinterprets the pointer; the address is unchanged and no field is read.
	/// </summary>
	internal static unsafe std.brz* CastToTableBase(std.bry* source)
	{
		return (std.brz*)source;
	}

	/// <summary>
	/// 576460752303423487 times 32 is the largest multiple of 32 that fits in an unsigned 64-bit
	/// value, so the multiply in AllocateEntries32 cannot wrap for any accepted count; the
	/// allocator argument is not read.
	/// </summary>
	internal static unsafe ulong MaxCountEntries32(std.brz* allocator)
	{
		return 576460752303423487UL;
	}

	internal static unsafe std.qe* AllocateEntries32(std.brz* self, ulong _Count)
	{
		// Counts above the ceiling are sent to rzt before the multiply below is reached.
		if (_Count > 576460752303423487UL)
		{
			Module1.rzt();
		}

		// Byte size of the block: 100 entries give 3200 bytes.
		var byteCount = _Count * 32UL;
		void* result;
		// Worked split: 128 entries give 4096 bytes and take the yea path, 127 entries give 4064
		// bytes and go to @new, and 0 entries give 0 bytes and a null result with nothing
		// allocated.
		if (byteCount >= 4096UL)
		{
			result = Module1.yea(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = Module1.@new(byteCount);
		}
		else
		{
			result = null;
		}

		return (std.qe*)result;
	}

	internal static unsafe std.bsa* CastToBlockBase(std.brw* source)
	{
		return (std.bsa*)source;
	}

	/// <summary>
	/// 288230376151711743 times 64 is the largest multiple of 64 within 64 bits, matching the
	/// multiply in AllocateSimpleEnvelopes.
	/// </summary>
	internal static unsafe ulong MaxCountSimpleEnvelopes(std.bsa* allocator)
	{
		return 288230376151711743UL;
	}

	internal static unsafe valnorel.IsotopeEnvelope.Simple* AllocateSimpleEnvelopes(std.bsa* self, ulong _Count)
	{
		if (_Count > 288230376151711743UL)
		{
			Module1.rzt();
		}

		// At 64 bytes per envelope, 63 envelopes (4032 bytes) still go to @new, while 64 envelopes
		// reach exactly 4096 bytes and go to yea.
		var byteCount = _Count * 64UL;
		void* result;
		if (byteCount >= 4096UL)
		{
			result = Module1.yea(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = Module1.@new(byteCount);
		}
		else
		{
			result = null;
		}

		return (valnorel.IsotopeEnvelope.Simple*)result;
	}

	internal static unsafe std.bte* CastToRecordBase(std.bsh* source)
	{
		return (std.bte*)source;
	}

	/// <summary>
	/// Returns the same limit that CountToBytes80 enforces, the largest count that can be
	/// multiplied by 80 within 64 bits.
	/// </summary>
	internal static unsafe ulong MaxCountRecords(std.bte* allocator)
	{
		return 230584300921369395UL;
	}

	internal static unsafe std.bsi* CastToParamBase(std.brs* source)
	{
		return (std.bsi*)source;
	}

	/// <summary>
	/// 2305843009213693951 times 8 fits in 64 bits, matching the 8-byte slots that
	/// AllocateParamPointers requests.
	/// </summary>
	internal static unsafe ulong MaxCountParams(std.bsi* allocator)
	{
		return 2305843009213693951UL;
	}

	internal static unsafe valnorel.TargetedXic.Param** AllocateParamPointers(std.bsi* self, ulong _Count)
	{
		if (_Count > 2305843009213693951UL)
		{
			Module1.rzt();
		}

		// Each slot is one 8-byte pointer, so 511 pointers (4088 bytes) use @new and 512 pointers
		// (4096 bytes) are the smallest count on the yea path.
		var byteCount = _Count * 8UL;
		void* result;
		if (byteCount >= 4096UL)
		{
			result = Module1.yea(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = Module1.@new(byteCount);
		}
		else
		{
			result = null;
		}

		return (valnorel.TargetedXic.Param**)result;
	}

	internal static unsafe std.bsj* CastToNodeBase(std.brv* source)
	{
		return (std.bsj*)source;
	}

	/// <summary>
	/// 384307168202282325 is the largest count that can be multiplied by 48 within 64 bits,
	/// matching AllocateNodes48.
	/// </summary>
	internal static unsafe ulong MaxCountNodes(std.bsj* allocator)
	{
		return 384307168202282325UL;
	}

	internal static unsafe std.bfv* AllocateNodes48(std.bsj* self, ulong _Count)
	{
		if (_Count > 384307168202282325UL)
		{
			Module1.rzt();
		}

		// 85 nodes give 4080 bytes and use @new; 86 nodes give 4128 bytes and use yea.
		var byteCount = _Count * 48UL;
		void* result;
		if (byteCount >= 4096UL)
		{
			result = Module1.yea(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = Module1.@new(byteCount);
		}
		else
		{
			result = null;
		}

		return (std.bfv*)result;
	}

	internal static unsafe std.btf* CastToSlotBase(std.OpaqueRecord24Num95* source)
	{
		return (std.btf*)source;
	}

	internal static unsafe std.btg* CastToBucketBase(std.OpaqueRecord24Num80* source)
	{
		return (std.btg*)source;
	}

	internal static unsafe std.bsm* CastToTaskBase(std.brp* source)
	{
		return (std.bsm*)source;
	}

	/// <summary>
	/// 109802048057794950 is the largest count that can be multiplied by 168 within 64 bits,
	/// matching AllocateTasks and CountToBytes168.
	/// </summary>
	internal static unsafe ulong MaxCountTasks(std.bsm* allocator)
	{
		return 109802048057794950UL;
	}

	internal static unsafe valnorel.RunMsps.Task* AllocateTasks(std.bsm* self, ulong _Count)
	{
		if (_Count > 109802048057794950UL)
		{
			Module1.rzt();
		}

		// 24 tasks give 4032 bytes and use @new; 25 tasks give 4200 bytes and use yea.
		var byteCount = _Count * 168UL;
		void* result;
		if (byteCount >= 4096UL)
		{
			result = Module1.yea(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = Module1.@new(byteCount);
		}
		else
		{
			result = null;
		}

		return (valnorel.RunMsps.Task*)result;
	}

	internal static unsafe std.btk* CastToQueueBase(std.bso* source)
	{
		return (std.btk*)source;
	}

	/// <summary>
	/// 256204778801521550 is the largest count that can be multiplied by 72 within 64 bits; it
	/// takes the same btk allocator type that DeallocateBux72 receives.
	/// </summary>
	internal static unsafe ulong MaxCountQueueItems(std.btk* allocator)
	{
		return 256204778801521550UL;
	}

	internal static unsafe std.vb* CastToVectorBase(std.tn* source)
	{
		return (std.vb*)source;
	}

	internal static unsafe ulong MaxCountVectorSlots(std.vb* allocator)
	{
		// Same 8-byte ceiling as MaxCountParams, matching the pointer slots of
		// AllocateVectorPointers.
		return 2305843009213693951UL;
	}

	internal static unsafe std.tk** AllocateVectorPointers(std.vb* self, ulong _Count)
	{
		if (_Count > 2305843009213693951UL)
		{
			Module1.rzt();
		}

		// 8 bytes per pointer slot: 512 slots reach exactly 4096 bytes and go to yea.
		var byteCount = _Count * 8UL;
		void* result;
		if (byteCount >= 4096UL)
		{
			result = Module1.yea(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = Module1.@new(byteCount);
		}
		else
		{
			result = null;
		}

		return (std.tk**)result;
	}

	internal static unsafe std.vd* CastToSetBase(std.tj* source)
	{
		return (std.vd*)source;
	}

	internal static unsafe ulong MaxCountSetNodes(std.vd* allocator)
	{
		// 1152921504606846975 times 16 fits in 64 bits, matching the 16-byte nodes of
		// AllocateSetNodes.
		return 1152921504606846975UL;
	}

	internal static unsafe std.tk* AllocateSetNodes(std.vd* self, ulong _Count)
	{
		if (_Count > 1152921504606846975UL)
		{
			Module1.rzt();
		}

		// 255 nodes give 4080 bytes and use @new; 256 nodes give 4096 bytes and use yea.
		var byteCount = _Count * 16UL;
		void* result;
		if (byteCount >= 4096UL)
		{
			result = Module1.yea(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = Module1.@new(byteCount);
		}
		else
		{
			result = null;
		}

		return (std.tk*)result;
	}

	internal static unsafe std.btr* CastToMapBase(std.OpaqueRecord24Num24* source)
	{
		return (std.btr*)source;
	}

	internal static unsafe ulong MaxCountMapSlots(std.vm* allocator)
	{
		// Returns the same ceiling as MaxCountParams and MaxCountVectorSlots; the allocator
		// argument is not read.
		return 2305843009213693951UL;
	}

	/// <summary>
	/// Only the address is cast, so the caller must know that float data starts at the first byte
	/// of the ts object.
	/// </summary>
	internal static unsafe float* CastToFloatPointer(std.ts* source)
	{
		return (float*)source;
	}

	internal static unsafe std.aij* CastToListBase(std.vn* source)
	{
		return (std.aij*)source;
	}

	internal static unsafe ulong MaxCountListNodes(std.aij* allocator)
	{
		return 164703072086692425UL;
	}

	internal static unsafe std.aee* CastToDequeBase(std.OpaqueRecord24Num96* source)
	{
		return (std.aee*)source;
	}

	internal static unsafe std.agh* CastToStreamBase(std.OpaqueRecord24Num98* source)
	{
		return (std.agh*)source;
	}

	internal static unsafe std.afb* CastToStringBase(std.yo* source)
	{
		return (std.afb*)source;
	}

	internal static unsafe ulong MaxCountStringChars(std.afb* allocator)
	{
		// Returns the same limit as CountToBytes96, the largest count that can be multiplied by
		// 96 within 64 bits.
		return 192153584101141162UL;
	}

	internal static unsafe std.brz* CastToRowBase(std.OpaqueRecord24Num105* source)
	{
		return (std.brz*)source;
	}

	internal static unsafe std.bsa* CastToCellBase(std.OpaqueRecord24Num23* source)
	{
		return (std.bsa*)source;
	}

	internal static unsafe std.bte* CastToColumnBase(std.OpaqueRecord16Num71* source)
	{
		return (std.bte*)source;
	}

	internal static unsafe std.bsi* CastToFieldBase(std.OpaqueRecord24Num28* source)
	{
		return (std.bsi*)source;
	}

	internal static unsafe std.bsj* CastToIndexBase(std.OpaqueRecord24Num84* source)
	{
		return (std.bsj*)source;
	}

	internal static unsafe std.bsm* CastToMarkerBase(std.OpaqueRecord24Num27* source)
	{
		return (std.bsm*)source;
	}

	internal static unsafe std.btk* CastToTokenBase(std.OpaqueRecord16Num58* source)
	{
		return (std.btk*)source;
	}

	internal static unsafe std.vb* CastToVectorView(std.OpaqueRecord24Num85* source)
	{
		return (std.vb*)source;
	}

	internal static unsafe std.vd* CastToSetView(std.OpaqueRecord24Num86* source)
	{
		return (std.vd*)source;
	}

	internal static unsafe std.aii* CastToRangeBase(std.OpaqueRecord24Num51* source)
	{
		return (std.aii*)source;
	}

	internal static unsafe ulong MaxCountRanges(std.aii* allocator)
	{
		// Returns the same 8-byte ceiling as MaxCountParams.
		return 2305843009213693951UL;
	}

	internal static unsafe std.aij* CastToListView(std.OpaqueRecord16Num43* source)
	{
		return (std.aij*)source;
	}

	internal static unsafe std.afb* CastToStringView(std.OpaqueRecord16Num70* source)
	{
		return (std.afb*)source;
	}

	internal static unsafe void ReleaseCursor(std.alt* self)
	{
	}

	/// <summary>
	/// Returns self unchanged; the allocator argument is never read.
	/// </summary>
	internal static unsafe std.aij* ReturnSelf(std.aij* self, std.aed* allocator)
	{
		return self;
	}

	/// <summary>
	/// Stores the duration's 64-bit count times 10,000,000, so 3 becomes 30,000,000; counts above
	/// roughly 922 billion wrap the signed product, because the multiply is unchecked.
	/// </summary>
	internal static unsafe std.chrono.qc* SetSecondsFromDuration(std.chrono.qc* self, std.chrono.abh* _Dur)
	{
		*(long*)self = *(long*)_Dur * 10000000L;
		return self;
	}

	/// <summary>
	/// Copies the raw pointer word from _UIt into the iterator's first word, so the iterator then
	/// refers to the same position.
	/// </summary>
	internal static unsafe void CopyIteratorFromPointer(std.dv* _It, sbyte** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}

	/// <summary>
	/// Overwrites the handle's word with the group pointer; any pointer already held there is
	/// replaced, not released.
	/// </summary>
	internal static unsafe std.tc* InitGroupPointer(std.tc* self, valnorel.Group* _Ptr)
	{
		*(long*)self = (long)_Ptr;
		return self;
	}

	internal static unsafe void ClearRange(std.NativeBlock8_34* _First, std.NativeBlock8_34* _Last)
	{
	}

	internal static unsafe valnorel.bb.__l2.jd* AssignValueJd(valnorel.bb.__l2.jd* self, valnorel.bb.__l2.jd _Val)
	{
		return self;
	}

	internal static unsafe valnorel.bb.__l2.jf* AssignValueJf(valnorel.bb.__l2.jf* self, valnorel.bb.__l2.jf _Val)
	{
		return self;
	}

	internal static unsafe void CopyIteratorFromIntPointer(std.NativeBlock8_25* _It, int** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}

	internal static unsafe valnorel.bb.__l2.jh* AssignValueJh(valnorel.bb.__l2.jh* self, valnorel.bb.__l2.jh _Val)
	{
		return self;
	}

	/// <summary>
	/// Reads the word stored at _It and returns it as an rx pointer, one level of indirection
	/// removed.
	/// </summary>
	internal static unsafe std.rx* DereferenceIterator(std.rx** _It)
	{
		return (std.rx*)*(long*)_It;
	}

	internal static unsafe void CopyIteratorFromRxPointer(std.NativeBlock8_37* _It, std.rx** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}

	internal static unsafe void ClearRangeJj(std.NativeBlock8_36* _First, std.NativeBlock8_36* _Last)
	{
	}

	internal static unsafe valnorel.bb.__l211.ji* AssignValueJi(valnorel.bb.__l211.ji* self, valnorel.bb.__l211.ji _Val)
	{
		return self;
	}

	/// <summary>
	/// Stores the XicInfo pointer as the handle's single word, overwriting without release, just as
	/// InitGroupPointer does.
	/// </summary>
	internal static unsafe std.yd* InitXicInfoPointer(std.yd* self, valnorel.InSourceAnnotate.XicInfo* _Ptr)
	{
		*(long*)self = (long)_Ptr;
		return self;
	}

	internal static unsafe valnorel.be.__l2.jk* AssignValueJk(valnorel.be.__l2.jk* self, valnorel.be.__l2.jk _Val)
	{
		return self;
	}

	internal static unsafe void ClearRangeJl(std.jl* _First, std.jl* _Last)
	{
	}

	internal static unsafe std.tk** ReturnPointerArg(std.tk** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the first word of the iterator as a pointer to a tk pointer; memory at that address
	/// is not read.
	/// </summary>
	internal static unsafe std.tk** DereferenceTkIterator(std.NativeBlock8_31* _It)
	{
		return (std.tk**)*(long*)_It;
	}

	internal static unsafe valnorel.ba.__l2.jw* AssignValueJw(valnorel.ba.__l2.jw* self, valnorel.ba.__l2.jw _Val)
	{
		return self;
	}

	internal static unsafe valnorel.ba.__l2.jx* AssignValueJx(valnorel.ba.__l2.jx* self, valnorel.ba.__l2.jx _Val)
	{
		return self;
	}

	internal static unsafe valnorel.ba.__l2.jy* ReturnJyArg(valnorel.ba.__l2.jy* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Records the tw pointer as self's first word; AddCheckedRange later passes this word to addc.
	/// </summary>
	internal static unsafe std.ml* InitMlFromPointer(std.ml* self, std.tw* _Val)
	{
		*(long*)self = (long)_Val;
		return self;
	}

	/// <summary>
	/// Passes addc the stored word and the values that first and last point to, all by value;
	/// addc's answer is marshaled back as a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AddCheckedRange(std.ml* self, long* first, long* last)
	{
		return Module1.addc(*(long*)self, *first, *last);
	}

	internal static unsafe valnorel.ba.__l2.mm* ReturnMmArg(valnorel.ba.__l2.mm* _Arg)
	{
		return _Arg;
	}

	internal static unsafe valnorel.ba.__l2.jz* AssignValueJz(valnorel.ba.__l2.jz* self, valnorel.ba.__l2.jz _Val)
	{
		return self;
	}

	internal static unsafe valnorel.ba.__l2.ka* AssignValueKa(valnorel.ba.__l2.ka* self, valnorel.ba.__l2.ka _Val)
	{
		return self;
	}

	internal static unsafe valnorel.RunMsps.ErrorCode* ReturnErrorCodeArg(valnorel.RunMsps.ErrorCode* _Arg)
	{
		return _Arg;
	}

	internal static unsafe f.hg* ReturnHgArg(f.hg* _Arg)
	{
		return _Arg;
	}

	internal static unsafe f.hf* ReturnHfArg(f.hf* _Arg)
	{
		return _Arg;
	}

	internal static unsafe f.bqf* ReturnBqfArg(f.bqf* _Arg)
	{
		return _Arg;
	}

	internal static unsafe f.ib* ReturnIbArg(f.ib* _Arg)
	{
		return _Arg;
	}

	internal static unsafe f.eg* ReturnEgArg(f.eg* _Arg)
	{
		return _Arg;
	}

	internal static unsafe f.bqg* ReturnBqgArg(f.bqg* _Arg)
	{
		return _Arg;
	}

	internal static unsafe f.ev* ReturnEvArg(f.ev* _Arg)
	{
		return _Arg;
	}

	internal static unsafe f.bpy* ReturnBpyArg(f.bpy* _Arg)
	{
		return _Arg;
	}

	internal static unsafe f.iy* ReturnIyArg(f.iy* _Arg)
	{
		return _Arg;
	}

	internal static unsafe f.fl* ReturnFlArg(f.fl* _Arg)
	{
		return _Arg;
	}

	internal static unsafe f.em* ReturnEmArg(f.em* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bsn* ReturnBsnArg(std.bsn* _Val)
	{
		return _Val;
	}

	internal static unsafe std.bti* ReturnBtiArg(std.bti* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the task pointer as the handle's single word and returns the handle for chaining.
	/// </summary>
	internal static unsafe std.buk* InitTaskPointer(std.buk* self, valnorel.RunMsps.Task* _Val)
	{
		*(long*)self = (long)_Val;
		return self;
	}

	internal static unsafe f.bul* ReturnBulArg(f.bul* _Arg)
	{
		return _Arg;
	}

	internal static unsafe valnorel.RunMsps** ReturnRunMspsPointerArg(valnorel.RunMsps** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.buk* ReturnBukArg(std.buk* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the search object's address as the handle's single word, overwriting any earlier
	/// value.
	/// </summary>
	internal static unsafe std.bsn* InitSearchPointer(std.bsn* self, valnorel.MSPepSearch* _Ptr)
	{
		*(long*)self = (long)_Ptr;
		return self;
	}

	/// <summary>
	/// Keeps only the container's address; the container is not read or copied.
	/// </summary>
	internal static unsafe std.bqz* InitContainerPointer(std.bqz* self, std.fu* _Cont)
	{
		*(long*)self = (long)_Cont;
		return self;
	}

	internal static unsafe std.bqz* ReturnBqzArg(std.bqz* _It)
	{
		return _It;
	}

	/// <summary>
	/// Raises _Left to the power _Right in double precision, so (2, 10) gives 1024 and (3, 2) gives
	/// 9; a negative exponent gives a fraction, and a _Left above 2^53 may round when converted to
	/// double.
	/// </summary>
	internal static double PowerOfUlong(ulong _Left, int _Right)
	{
		return Math.Pow(_Left, _Right);
	}

	internal static unsafe std.bre* InitBqsPointer(std.bre* self, valnorel.bc.__l11.bqs* _Val)
	{
		*(long*)self = (long)_Val;
		return self;
	}

	/// <summary>
	/// Passes acbo the stored word, not the address of the bre handle, together with other.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareWithRx(std.bre* self, std.rx* other)
	{
		return Module1.acbo(*(long*)self, other);
	}

	internal static unsafe std.brz* ReturnBrzArg(std.brz* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bsa* ReturnBsaArg(std.bsa* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Frees the block with an explicit size of 88 bytes; the allocator argument is not read.
	/// </summary>
	internal static unsafe void DeallocateBsx88(std.btd* _Al, std.bsx* _Ptr)
	{
		Module1.delete(_Ptr, 88UL);
	}

	internal static unsafe std.fu* CastToFuPointer(std.bsf* _Val)
	{
		return (std.fu*)_Val;
	}

	/// <summary>
	/// Frees the block with an explicit size of 80 bytes, matching the element size behind
	/// CountToBytes80.
	/// </summary>
	internal static unsafe void DeallocateBsz80(std.bte* _Al, std.bsz* _Ptr)
	{
		Module1.delete(_Ptr, 80UL);
	}

	internal static unsafe std.bsi* ReturnBsiArg(std.bsi* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards to adhw with the argument order changed so that self, viewed as bsi, comes last;
	/// adhw's return value is handed back as is.
	/// </summary>
	internal static unsafe valnorel.TargetedXic.Param** MoveParamsRange(std.brs* self, valnorel.TargetedXic.Param** _First, valnorel.TargetedXic.Param** _Last, valnorel.TargetedXic.Param** _Dest)
	{
		return Module1.adhw(_First, _Last, _Dest, (std.bsi*)self);
	}

	internal static unsafe std.bsj* ReturnBsjArg(std.bsj* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bfv** ReturnBfvPointerArg(std.bfv** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bsj* ReturnBsjArgCopy(std.bsj* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void* CastThreadToVoid(std.thread* _It)
	{
		return _It;
	}

	internal static unsafe void* CastHyToVoid(std.hy* _It)
	{
		return _It;
	}

	internal static unsafe std.btg* ReturnBtgArg(std.btg* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.hy** ReturnHyPointerArg(std.hy** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bsm* ReturnBsmArg(std.bsm* _Arg)
	{
		return _Arg;
	}

	internal static unsafe valnorel.RunMsps.Task** ReturnTaskPointerArg(valnorel.RunMsps.Task** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bsm* ReturnBsmArgCopy(std.bsm* _Arg)
	{
		return _Arg;
	}

	internal static unsafe valnorel.RunMsps.ErrorCode* ReturnErrorCodeArgCopy(valnorel.RunMsps.ErrorCode* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bwv* InitErrorCodePointer(std.bwv* self, valnorel.RunMsps.ErrorCode* code)
	{
		*(long*)self = (long)code;
		return self;
	}

	/// <summary>
	/// Frees the block with an explicit size of 72 bytes; the allocator argument is not read.
	/// </summary>
	internal static unsafe void DeallocateBux72(std.btk* _Al, std.bux* _Ptr)
	{
		Module1.delete(_Ptr, 72UL);
	}

	internal static unsafe std.btq* ReturnBtqArg(std.btq* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.th** ReturnThPointerArg(std.th** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Frees with a size of 40 bytes, the same element size AllocateAdp40 uses, so blocks from that
	/// allocator are released with a matching size.
	/// </summary>
	internal static unsafe void DeallocateAdp40(std.adr* _Al, std.adp* _Ptr)
	{
		Module1.delete(_Ptr, 40UL);
	}

	internal static unsafe std.vb* ReturnVbArg(std.vb* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.vd* ReturnVdArg(std.vd* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void* CastSearchPointerToVoid(valnorel.MSPepSearch** _It)
	{
		return _It;
	}

	internal static unsafe std.vl* ReturnVlArg(std.vl* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.fu* CastNodeToFu(std.awy* _Val)
	{
		return (std.fu*)_Val;
	}

	internal static unsafe void* CastTcToVoid(std.tc* _It)
	{
		return _It;
	}

	/// <summary>
	/// Takes the group pointer out of _Right, clears _Right and stores the pointer in self, so only
	/// one handle holds it afterwards; when self and _Right are the same handle, the write of 0 is
	/// undone by the final store and the pointer survives.
	/// </summary>
	internal static unsafe std.tc* MoveGroupPointer(std.tc* self, std.tc* _Right)
	{
		valnorel.Group* group = (valnorel.Group*)*(long*)_Right;
		*(long*)_Right = 0L;
		*(long*)self = (long)group;
		return self;
	}

	internal static unsafe void* CastYdToVoid(std.yd* _It)
	{
		return _It;
	}

	/// <summary>
	/// Moves the XicInfo pointer exactly as MoveGroupPointer moves a group: read, clear the source,
	/// then store, which keeps self-moves intact.
	/// </summary>
	internal static unsafe std.yd* MoveXicInfoPointer(std.yd* self, std.yd* _Right)
	{
		valnorel.InSourceAnnotate.XicInfo* info = (valnorel.InSourceAnnotate.XicInfo*)*(long*)_Right;
		*(long*)_Right = 0L;
		*(long*)self = (long)info;
		return self;
	}

	/// <summary>
	/// Frees the block with an explicit size of 96 bytes, the size also used by
	/// DestroyAndFreeAwyNodes.
	/// </summary>
	internal static unsafe void DeallocateAcc96(std.afb* _Al, std.acc* _Ptr)
	{
		Module1.delete(_Ptr, 96UL);
	}

	internal static unsafe std.xc* ReturnXcArg(std.xc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.fu* CastTyToFu(std.ty* _Val)
	{
		return (std.fu*)_Val;
	}

	/// <summary>
	/// Returns the previous pointer and installs the new one; _New_val is read but not cleared, so
	/// both locations then hold the same address.
	/// </summary>
	internal static unsafe std.acc* ExchangeAccPointer(std.acc** _Val, std.acc** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.acc*)result;
	}

	internal static unsafe void ClearRangeBqq(std.bqq** _First, std.bqq** _Last)
	{
	}

	internal static unsafe void ClearRangeBqe(std.bqe** _First, std.bqe** _Last)
	{
	}

	internal static unsafe std.btl* ReturnBtlArg(std.btl* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aed* ReturnAedArg(std.aed* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ReleaseAlsPointer(std.als** _Obj)
	{
	}

	internal static unsafe void ClearRangeGx(std.gx** _First, std.gx** _Last)
	{
	}

	internal static unsafe std.qe* ReturnQeArg(std.qe* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Hands the element to uvt, viewed as ahd; no memory is freed here, unlike
	/// DestroyAndFreeEntries with bit 0 set.
	/// </summary>
	internal static unsafe void DestroyEntries(std.brz* allocator, std.qe* _Ptr)
	{
		Module1.uvt((std.ahd*)_Ptr);
	}

	internal static unsafe valnorel.IsotopeEnvelope.Simple* ReturnSimpleEnvelopeArg(valnorel.IsotopeEnvelope.Simple* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Plain copy of the pointer word: the source keeps its value and whatever _Obj held before is
	/// overwritten without release.
	/// </summary>
	internal static unsafe void AssignBsxPointer(std.bsx** _Obj, std.bsx** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal static unsafe void AssignBszPointer(std.bsz** _Obj, std.bsz** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal static unsafe std.bfv* ReturnBfvArg(std.bfv* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe valnorel.DataTable* ReturnDataTableArg(valnorel.DataTable* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Hands the table to ssx; the allocator argument is not read and no storage is freed.
	/// </summary>
	internal static unsafe void DestroyDataTables(std.btv* allocator, valnorel.DataTable* _Ptr)
	{
		Module1.ssx(_Ptr);
	}

	internal static unsafe valnorel.RunMsps.Task* ReturnTaskArg(valnorel.RunMsps.Task* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void DestroyTasks(std.bsm* allocator, valnorel.RunMsps.Task* _Ptr)
	{
		// Runs aczx on the task without freeing its storage; DestroyAndFreeTasks adds the free.
		Module1.aczx(_Ptr);
	}

	internal static unsafe void AssignBuxPointer(std.bux** _Obj, std.bux** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal static unsafe std.th* ReturnThArg(std.th* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void DestroyThItems(std.btq* allocator, std.th* _Ptr)
	{
		Module1.tvx(_Ptr);
	}

	internal static unsafe std.tk* ReturnTkArg(std.tk* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void DestroyTkNodes(std.vd* allocator, std.tk* _Ptr)
	{
		// Passes the same node address to vmh twice, once viewed as abm and once as adt.
		Module1.vmh((std.abm*)_Ptr, (std.adt*)_Ptr);
	}

	internal static unsafe void ClearRangeKz(std.kz** _First, std.kz** _Last)
	{
	}

	internal static unsafe void DestroyTcGroups(std.aee* allocator, std.tc* _Ptr)
	{
		// Delegates to ReleaseTc; the handle's own 8 bytes stay allocated.
		Module1.ReleaseTc(_Ptr);
	}

	/// <summary>
	/// Frees the owned XicInfo block (40 bytes) only when the handle's word is non-zero, so a
	/// handle that was moved from or taken from is skipped.
	/// </summary>
	internal static unsafe void DestroyXicInfos(std.agh* allocator, std.yd* _Ptr)
	{
		ulong pointer = (ulong)(*(long*)_Ptr);
		if (pointer != 0UL)
		{
			Module1.delete((void*)pointer, 40UL);
		}
	}

	internal static unsafe void AssignAccPointer(std.acc** _Obj, std.acc** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal static unsafe std.filesystem._Dir_enum_impl** ReturnDirEnumPointerArg(std.filesystem._Dir_enum_impl** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.als** ReturnAlsPointerArg(std.als** _Val)
	{
		return _Val;
	}

	internal static unsafe void* CastAlsPointerToVoid(std.als** _It)
	{
		return _It;
	}

	internal static unsafe std.als** ReturnAlsPointerArgCopy(std.als** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ReleaseAccPointer(std.acc** _Obj)
	{
	}

	/// <summary>
	/// Swaps in a pointer read from an untyped slot and returns the old one; the slot itself keeps
	/// its value.
	/// </summary>
	internal static unsafe std.acc* ExchangeAccWithVoid(std.acc** _Val, void** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.acc*)result;
	}

	internal static unsafe std.awy* ReturnAwyArg(std.awy* _Val)
	{
		return _Val;
	}

	internal static unsafe void DestroyAwyNodes(std.aij* allocator, std.awy* _Ptr)
	{
		// Runs aczy on the node without freeing it; DestroyAndFreeAwyNodes adds the 96-byte free.
		Module1.aczy(_Ptr);
	}

	internal static unsafe std.als* ExchangeAlsWithVoid(std.als** _Val, void** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.als*)result;
	}

	internal static unsafe void ReleaseBuxPointer(std.bux** _Obj)
	{
	}

	internal static unsafe std.bqe* ReturnBqeArg(std.bqe* _Val)
	{
		return _Val;
	}

	internal static unsafe std.bux* ExchangeBuxWithVoid(std.bux** _Val, void** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.bux*)result;
	}

	internal static unsafe void ReleaseBszPointer(std.bsz** _Obj)
	{
	}

	internal static unsafe std.bsf* ReturnBsfArg(std.bsf* _Val)
	{
		return _Val;
	}

	internal static unsafe std.bsz* ExchangeBszWithVoid(std.bsz** _Val, void** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.bsz*)result;
	}

	/// <summary>
	/// Frees the buffer through the delete overload that takes no size.
	/// </summary>
	internal static unsafe void DeallocateRx(std.rx* _Pbuf)
	{
		Module1.delete(_Pbuf);
	}

	internal static unsafe std.bta* ReturnBtaArg(std.bta* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Converts a count into a byte size at 80 bytes per element, so 3 gives 240; counts above
	/// 230584300921369395 go to rzt before the multiply.
	/// </summary>
	internal static ulong CountToBytes80(ulong _Count)
	{
		if (_Count > 230584300921369395UL)
		{
			Module1.rzt();
		}

		return _Count * 80UL;
	}

	internal static unsafe std.thread* DereferenceThreadIterator(std.thread** _It)
	{
		// Reads the thread pointer stored at _It; nothing is copied or cleared.
		return (std.thread*)*(long*)_It;
	}

	internal static unsafe std.hy* DereferenceHyIterator(std.hy** _It)
	{
		return (std.hy*)*(long*)_It;
	}

	/// <summary>
	/// Installs the new search pointer and returns the old one; the caller then owns the returned
	/// pointer.
	/// </summary>
	internal static unsafe valnorel.MSPepSearch* ExchangeSearchPointer(valnorel.MSPepSearch** _Val, valnorel.MSPepSearch** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (valnorel.MSPepSearch*)result;
	}

	internal static unsafe valnorel.MSPepSearch* ExchangeSearchWithVoid(valnorel.MSPepSearch** _Val, void** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (valnorel.MSPepSearch*)result;
	}

	internal static unsafe valnorel.MSPepSearch** DereferenceSearchIterator(valnorel.MSPepSearch*** _It)
	{
		return (valnorel.MSPepSearch**)*(long*)_It;
	}

	internal static unsafe void AssignAlsPointer(std.als** _Obj, std.als** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal static unsafe std.tc* DereferenceTcIterator(std.tc** _It)
	{
		return (std.tc*)*(long*)_It;
	}

	internal static unsafe std.yd* DereferenceYdIterator(std.yd** _It)
	{
		return (std.yd*)*(long*)_It;
	}

	/// <summary>
	/// Byte size at 96 bytes per element, so 2 gives 192; the guard matches MaxCountStringChars.
	/// </summary>
	internal static ulong CountToBytes96(ulong _Count)
	{
		if (_Count > 192153584101141162UL)
		{
			Module1.rzt();
		}

		return _Count * 96UL;
	}

	internal static unsafe std.uw* ReturnUwArg(std.uw* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Byte size at 168 bytes per element, so 25 gives 4200; the guard matches AllocateTasks.
	/// </summary>
	internal static ulong CountToBytes168(ulong _Count)
	{
		if (_Count > 109802048057794950UL)
		{
			Module1.rzt();
		}

		return _Count * 168UL;
	}

	/// <summary>
	/// Always destroys the entries through uvt; only when bit 0 of flags is set does it also free a
	/// 32-byte block. flags 1 or 3 frees, while 0 or 2 does not, and the pointer is returned in
	/// every case.
	/// </summary>
	internal static unsafe void* DestroyAndFreeEntries(std.qe* entries, uint flags)
	{
		Module1.uvt((std.ahd*)entries);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(entries, 32UL);
		}

		return entries;
	}

	/// <summary>
	/// Same pattern for tasks: aczx always runs, and bit 0 of flags adds a 168-byte free.
	/// </summary>
	internal static unsafe void* DestroyAndFreeTasks(valnorel.RunMsps.Task* task, uint flags)
	{
		Module1.aczx(task);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(task, 168UL);
		}

		return task;
	}

	/// <summary>
	/// Same pattern: tvx always runs, and bit 0 of flags adds a 24-byte free.
	/// </summary>
	internal static unsafe void* DestroyAndFreeThItems(std.th* item, uint flags)
	{
		Module1.tvx(item);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(item, 24UL);
		}

		return item;
	}

	/// <summary>
	/// ReleaseTc releases what the handle holds, then bit 0 of flags frees the 8-byte handle
	/// itself.
	/// </summary>
	internal static unsafe void* DestroyAndFreeTcGroups(std.tc* group, uint flags)
	{
		Module1.ReleaseTc(group);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(group, 8UL);
		}

		return group;
	}

	/// <summary>
	/// Two levels: the held 40-byte XicInfo is freed when non-null, then the 8-byte handle is freed
	/// when bit 0 of flags is set; with flags 0 and a null word, nothing is freed.
	/// </summary>
	internal static unsafe void* DestroyAndFreeXicInfos(std.yd* info, uint flags)
	{
		ulong pointer = (ulong)(*(long*)info);
		if (pointer != 0UL)
		{
			Module1.delete((void*)pointer, 40UL);
		}

		if ((flags & 1U) != 0U)
		{
			Module1.delete(info, 8UL);
		}

		return info;
	}

	internal static unsafe void* DestroyAndFreeAwyNodes(std.awy* node, uint flags)
	{
		// aczy always runs, and bit 0 of flags adds a 96-byte free of the node.
		Module1.aczy(node);
		if ((flags & 1U) != 0U)
		{
			Module1.delete(node, 96UL);
		}

		return node;
	}

	internal static unsafe void NoOpBwy(std.NativeBlock24_12* self)
	{
	}

	internal static unsafe void NoOpBbb(std.NativeBlock24_29* self)
	{
	}

	internal static unsafe void NoOpBxd(std.NativeBlock24_24* self)
	{
	}

	internal static unsafe valnorel.RunMsps.ErrorCode* CastBqeToErrorCode(std.bqe* _Val)
	{
		return (valnorel.RunMsps.ErrorCode*)_Val;
	}

	internal static unsafe std.fu* CastBqqToFu(std.bqq* _Val)
	{
		return (std.fu*)_Val;
	}

	/// <summary>
	/// Returns the held pointer and zeroes the handle, so a second call returns null.
	/// </summary>
	internal static unsafe std.bxo* TakeBxnPointer(std.bxn* self)
	{
		long result = *(long*)self;
		*(long*)self = 0L;
		return (std.bxo*)result;
	}

	/// <summary>
	/// Reads the held pointer without clearing it, unlike TakeBxnPointer.
	/// </summary>
	internal static unsafe std.bxo* DereferenceBxn(std.bxn* self)
	{
		return (std.bxo*)*(long*)self;
	}

	/// <summary>
	/// Frees the held 24-byte block only when the word is non-zero; the word itself is left
	/// unchanged.
	/// </summary>
	internal static unsafe void DeallocateBxn24(std.bxn* self)
	{
		ulong pointer = (ulong)(*(long*)self);
		if (pointer != 0UL)
		{
			Module1.delete((void*)pointer, 24UL);
		}
	}

	/// <summary>
	/// Frees the 32-byte block only when _Dealloc is true; with false the block is left untouched.
	/// </summary>
	internal static unsafe void DeallocateBbp32IfNeeded(std.bbp* block, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			Module1.delete(block, 32UL);
		}
	}

	internal static unsafe std.bqz* InitBqzContainer(std.bqz* self, std.fu* _Cont)
	{
		*(long*)self = (long)_Cont;
		return self;
	}

	internal static unsafe std.btd* ReturnBtdArg(std.btd* self)
	{
		return self;
	}

	internal static unsafe std.bte* ReturnBteArg(std.bte* self)
	{
		return self;
	}

	internal static unsafe void MoveNodesRange(std.brv* self, std.bfv* _First, std.bfv* _Last, std.bfv* _Dest)
	{
		// Forwards to adkv with self viewed as bsj placed last.
		Module1.adkv(_First, _Last, _Dest, (std.bsj*)self);
	}

	internal static unsafe void MoveDataTablesRange(std.bsk* self, valnorel.DataTable* _First, valnorel.DataTable* _Last, valnorel.DataTable* _Dest)
	{
		// Forwards to adkx with self viewed as btv placed last.
		Module1.adkx(_First, _Last, _Dest, (std.btv*)self);
	}

	internal static unsafe ulong MaxCountDataTables(std.bsk* allocator)
	{
		// 135637824071393761 is the largest count that can be multiplied by 136 within 64 bits,
		// matching AllocateDataTables.
		return 135637824071393761UL;
	}

	internal static unsafe valnorel.DataTable* AllocateDataTables(std.btv* self, ulong _Count)
	{
		if (_Count > 135637824071393761UL)
		{
			Module1.rzt();
		}

		// 30 tables give 4080 bytes and use @new; 31 tables give 4216 bytes and use yea.
		var byteCount = _Count * 136UL;
		void* result;
		if (byteCount >= 4096UL)
		{
			result = Module1.yea(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = Module1.@new(byteCount);
		}
		else
		{
			result = null;
		}

		return (valnorel.DataTable*)result;
	}

	/// <summary>
	/// Orders error codes by their first 32-bit int: code 2 sorts before code 5, and equal codes
	/// are less in neither direction, so they count as ties; the btl argument is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsErrorCodeLess(std.btl* self, valnorel.RunMsps.ErrorCode* _Left, valnorel.RunMsps.ErrorCode* _Right)
	{
		return *(int*)_Left < *(int*)_Right;
	}

	internal static unsafe std.btj* CastToQueueItemBase(std.bso* source)
	{
		return (std.btj*)source;
	}

	internal static unsafe std.btl* CastToQueueLessBase(std.bso* source)
	{
		return (std.btl*)source;
	}

	internal static unsafe std.btk* ReturnBtkArg(std.btk* self)
	{
		return self;
	}

	internal static unsafe std.adp* AllocateAdp40(std.adr* self, ulong _Count)
	{
		// 461168601842738790 is the largest count that can be multiplied by 40 within 64 bits.
		if (_Count > 461168601842738790UL)
		{
			Module1.rzt();
		}

		// 102 elements give 4080 bytes and use @new; 103 give 4120 bytes and use yea.
		var byteCount = _Count * 40UL;
		void* result;
		if (byteCount >= 4096UL)
		{
			result = Module1.yea(byteCount);
		}
		else if (byteCount != 0UL)
		{
			result = Module1.@new(byteCount);
		}
		else
		{
			result = null;
		}

		return (std.adp*)result;
	}

	internal static unsafe std.tk** DereferenceJmIterator(std.NativeBlock8_31* self)
	{
		return (std.tk**)*(long*)self;
	}

	/// <summary>
	/// Hands back the group pointer and nulls the handle, so ReleaseTc or a later take on this
	/// handle finds nothing.
	/// </summary>
	internal static unsafe valnorel.Group* TakeTcGroup(std.tc* self)
	{
		long result = *(long*)self;
		*(long*)self = 0L;
		return (valnorel.Group*)result;
	}

	internal static unsafe std.aeb* CastTcToAeb(std.tc* self)
	{
		return (std.aeb*)self;
	}

	/// <summary>
	/// Hands back the XicInfo pointer and nulls the handle, so DestroyXicInfos then skips it.
	/// </summary>
	internal static unsafe valnorel.InSourceAnnotate.XicInfo* TakeXicInfo(std.yd* self)
	{
		long result = *(long*)self;
		*(long*)self = 0L;
		return (valnorel.InSourceAnnotate.XicInfo*)result;
	}

	internal static unsafe std.agg* CastYdToAgg(std.yd* self)
	{
		return (std.agg*)self;
	}

	/// <summary>
	/// Stores the rx address as the block's first word.
	/// </summary>
	internal static unsafe void InitJgFromRx(std.NativeBlock8_16* self, std.rx* _It)
	{
		*(long*)self = (long)_It;
	}

	internal static unsafe std.afb* ReturnAfbArg(std.afb* self)
	{
		return self;
	}

	/// <summary>
	/// Passes self, viewed as bxl, to addr.
	/// </summary>
	internal static unsafe void DestroyBxlNode(std.bxu* self)
	{
		Module1.addr((std.bxl*)self);
	}
}
