/*
 * Low-level helpers that work on raw native memory through unsafe pointers: buffer allocators,
 * pointer and iterator readers, address offsets, move assignments of owning pointer slots, min and
 * max selectors that return pointers, flag-driven comparers and a ppm error formula. Most wrapper
 * types here are handled as a single 8-byte word holding a pointer, so the iterator, accessor,
 * null-test and move helpers work by reading, writing, zeroing or testing that word. All the
 * allocators follow one pattern: reject an oversized count, multiply by the element size with
 * overflow checking, then choose between two allocation calls at a 4096-byte threshold, returning
 * null for zero bytes. The move helpers read the source pointer and zero the source before the
 * pointer is stored in, or handed to, the destination. The comparers either order plain values
 * directly or swap their operands on a one-byte flag stored in the comparer object.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Returns storage for _Count ints of 4 bytes each. The guard limit times 4 still fits in a
    /// ulong, so once the guard passes, the checked product cannot overflow. If the call made for a
    /// larger count returns, the checked product throws OverflowException instead. Example: 1000
    /// ints are 4000 bytes and take the small branch, while 1024 ints are exactly 4096 bytes and
    /// take the other branch.
    /// </summary>
    unsafe internal static int* AllocateInt32Buffer(std.zi* self, ulong _Count)
    {
        if (_Count > 4611686018427387903uL)
            rzt();
        ulong _Bytes = checked(_Count * 4uL);
        void* _Ptr;
        // At 4096 bytes or more one allocation call is used and below it the other. A zero count
        // makes no call and yields null, so callers must accept null for an empty buffer.
        if (_Bytes >= 4096uL)
            _Ptr = yea(_Bytes);
        else if (_Bytes != 0uL)
            _Ptr = @new(_Bytes);
        else
            _Ptr = null;
        return (int*)_Ptr;
    }

    /// <summary>
    /// long.MaxValue is widened to ulong here, so the reported limit is 2^63-1 and not
    /// ulong.MaxValue.
    /// </summary>
    unsafe internal static ulong MaxQeSize(std.qe* self)
    {
        return long.MaxValue;
    }

    /// <summary>
    /// Treats the first word of self as the base of a uint array and returns the address of element
    /// _Pos. Pointer arithmetic scales by 4, so _Pos 3 yields base plus 12 bytes. No bounds check
    /// is made and nothing is dereferenced.
    /// </summary>
    unsafe internal static uint* GetElementAt(std.ahd* self, ulong _Pos)
    {
        return *(uint**)self + _Pos;
    }

    /// <summary>
    /// Copies the single 8-byte pointer word from self into target and returns target, so both then
    /// refer to the same position.
    /// </summary>
    unsafe internal static std.NativeBlock8_42* CopyIterator(std.ahd* self, std.NativeBlock8_42* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    /// <summary>
    /// Returns the stored base pointer, which is the address GetElementAt gives for position 0.
    /// </summary>
    unsafe internal static uint* GetBufferPointer(std.ahd* self)
    {
        return *(uint**)self;
    }

    /// <summary>
    /// Hands self to uvt unchanged; any release behaviour is decided there.
    /// </summary>
    unsafe internal static void ReleaseBuffer(std.ahd* self)
    {
        uvt(self);
    }

    /// <summary>
    /// Rounds _Count up to whole 32-bit words: adding 31 before a right shift by 5 divides by 32
    /// and rounds up, so 0 gives 0, 32 gives 1 and 33 gives 2.
    /// </summary>
    internal static ulong BitWordCount(ulong _Count)
    {
        return _Count + 31uL >> 5;
    }

    unsafe internal static void AssignIteratorNoop(std.fk* self, std.fk* _Right)
    {
    }

    /// <summary>
    /// Adds one to the stored address, a one-byte step that matches the sbyte element read by
    /// GetIteratorPointer.
    /// </summary>
    unsafe internal static std.fk* AdvanceIterator(std.fk* self)
    {
        *(long*)self = *(long*)self + 1L;
        return self;
    }

    unsafe internal static sbyte* GetIteratorPointer(std.fk* self)
    {
        return *(sbyte**)self;
    }

    /// <summary>
    /// Reinterprets the pointer without reading or copying memory; CastToBlockPointer returns the
    /// identical value.
    /// </summary>
    unsafe internal static std.aba* AsBlockPointer(std.OpaqueRecord32Num117* self)
    {
        return (std.aba*)self;
    }

    unsafe internal static std.aba* CastToBlockPointer(std.OpaqueRecord32Num117* self)
    {
        return (std.aba*)self;
    }

    unsafe internal static void AssignBlockNoop(std.pn* self, std.pn* _Right)
    {
    }

    /// <summary>
    /// Same pattern as AllocateInt32Buffer for 2-byte chars, and the limit times 2 still fits in a
    /// ulong. Example: 3000 chars are 6000 bytes and take the large branch, while 100 chars are 200
    /// bytes and take the small one.
    /// </summary>
    unsafe internal static char* AllocateCharBuffer(std.aba* self, ulong _Count)
    {
        if (_Count > 9223372036854775807uL)
            rzt();
        ulong _Bytes = checked(_Count * 2uL);
        void* _Ptr;
        if (_Bytes >= 4096uL)
            _Ptr = yea(_Bytes);
        else if (_Bytes != 0uL)
            _Ptr = @new(_Bytes);
        else
            _Ptr = null;
        return (char*)_Ptr;
    }

    unsafe internal static std.abb* AsNodePointer(std.OpaqueRecord32Num12* self)
    {
        return (std.abb*)self;
    }

    unsafe internal static std.abb* CastToNodePointer(std.OpaqueRecord32Num12* self)
    {
        return (std.abb*)self;
    }

    unsafe internal static void AssignFunctionNoop(std.fu* self, std.fu* _Right)
    {
    }

    unsafe internal static ulong MaxFunctionSize(std.fu* self)
    {
        return long.MaxValue;
    }

    /// <summary>
    /// Copies one byte from _Right into _Left; equal pointers are harmless.
    /// </summary>
    unsafe internal static void CopyByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// memmove handles overlapping source and destination. _Count is in bytes, and the destination
    /// start is returned.
    /// </summary>
    unsafe internal static sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        memmove(_First1, _First2, _Count);
        return _First1;
    }

    /// <summary>
    /// Stores node as the iterator's only pointer word and returns self for chaining.
    /// </summary>
    unsafe internal static std.la* InitNodeIterator(std.la* self, std.alu* node, std.alv* list)
    {
        *(std.alu**)self = node;
        return self;
    }

    unsafe internal static std.lc* InitListIterator(std.lc* self, std.akk* node, std.alw* list)
    {
        *(std.akk**)self = node;
        return self;
    }

    /// <summary>
    /// The iterator's state is just the raw element pointer, which OffsetIteratorBy4 later adjusts.
    /// </summary>
    unsafe internal static std.NativeBlock8_42* InitPointerIterator(std.NativeBlock8_42* self, uint* pointer, std._Container_base0* container)
    {
        *(uint**)self = pointer;
        return self;
    }

    /// <summary>
    /// Moves by _Off elements of 4 bytes by changing the raw address: _Off 3 adds 12 bytes and _Off
    /// -1 subtracts 4. Nothing is checked against the container's bounds.
    /// </summary>
    unsafe internal static std.NativeBlock8_42* OffsetIteratorBy4(std.NativeBlock8_42* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * 4L;
        return self;
    }

    unsafe internal static std.NativeBlock8_21* InitVectorIterator(std.NativeBlock8_21* self, uint* _Parg, std._Container_base0* _Pvector)
    {
        *(uint**)self = _Parg;
        return self;
    }

    unsafe internal static std.alx* InitNodeRef(std.alx* self, std.akk* _Pnode, std.alw* _Plist)
    {
        *(std.akk**)self = _Pnode;
        return self;
    }

    unsafe internal static std.aly* InitListRef(std.aly* self, std.alu* _Pnode, std.alv* _Plist)
    {
        *(std.alu**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// Pointer reinterpretation only; no memory is read.
    /// </summary>
    unsafe internal static std.adl* AsIteratorBase(std.uu* self)
    {
        return (std.adl*)self;
    }

    unsafe internal static void AdvanceStep(std.NativeBlock8_19* self, long _Off)
    {
    }

    unsafe internal static std.ain* AsRangeIterator(std.OpaqueRecord24Num90* self)
    {
        return (std.ain*)self;
    }

    unsafe internal static void AdvanceKey(std.NativeBlock8_12* self, long _Off)
    {
    }

    unsafe internal static std.xe* AsHashIterator(std.OpaqueRecord24Num88* self)
    {
        return (std.xe*)self;
    }

    unsafe internal static void AdvanceRecord(std.NativeBlock8_04* self, long _Off)
    {
    }

    unsafe internal static std.ajs* AsStringView(std.OpaqueRecord24Num109* self)
    {
        return (std.ajs*)self;
    }

    unsafe internal static std.xk* AsSequence(std.OpaqueRecord24Num83* self)
    {
        return (std.xk*)self;
    }

    /// <summary>
    /// Eight-byte element variant of the shared allocator. Example: 600 elements are 4800 bytes and
    /// take the large branch, while 10 elements are 80 bytes and take the small one.
    /// </summary>
    unsafe internal static std.la* AllocatePointerBuffer(std.ajv* self, ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
            rzt();
        ulong _Bytes = checked(_Count * 8uL);
        void* _Ptr;
        if (_Bytes >= 4096uL)
            _Ptr = yea(_Bytes);
        else if (_Bytes != 0uL)
            _Ptr = @new(_Bytes);
        else
            _Ptr = null;
        return (std.la*)_Ptr;
    }

    unsafe internal static std.ajx* AsSetIterator(std.OpaqueRecord16Num44* self)
    {
        return (std.ajx*)self;
    }

    unsafe internal static void AdvanceCell(std.NativeBlock8_09* self, long _Off)
    {
    }

    unsafe internal static std.xr* AsTreeNode(std.OpaqueRecord24Num82* self)
    {
        return (std.xr*)self;
    }

    /// <summary>
    /// Forwards the range and destination to whf, with self reinterpreted as std.xr.
    /// </summary>
    unsafe internal static void CopyRange(std.re* self, std.gv* _First, std.gv* _Last, std.gv* _Dest, std.kx tag)
    {
        whf(_First, _Last, _Dest, (std.xr*)self);
    }

    /// <summary>
    /// Same 8-byte element rule as AllocatePointerBuffer, with the block typed as std.lb.
    /// </summary>
    unsafe internal static std.lb* AllocateNodeBuffer(std.akc* self, ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
            rzt();
        ulong _Bytes = checked(_Count * 8uL);
        void* _Ptr;
        if (_Bytes >= 4096uL)
            _Ptr = yea(_Bytes);
        else if (_Bytes != 0uL)
            _Ptr = @new(_Bytes);
        else
            _Ptr = null;
        return (std.lb*)_Ptr;
    }

    unsafe internal static std.ake* AsMapBase(std.OpaqueRecord16Num41* self)
    {
        return (std.ake*)self;
    }

    /// <summary>
    /// Same 8-byte element rule again, with the block typed as std.lc.
    /// </summary>
    unsafe internal static std.lc* AllocateListNodes(std.aki* self, ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
            rzt();
        ulong _Bytes = checked(_Count * 8uL);
        void* _Ptr;
        if (_Bytes >= 4096uL)
            _Ptr = yea(_Bytes);
        else if (_Bytes != 0uL)
            _Ptr = @new(_Bytes);
        else
            _Ptr = null;
        return (std.lc*)_Ptr;
    }

    unsafe internal static std.akl* AsIteratorRange(std.OpaqueRecord16Num42* self)
    {
        return (std.akl*)self;
    }

    unsafe internal static void ReleaseNode(std.alw* self)
    {
    }

    /// <summary>
    /// Reinterprets self's memory as a float without any conversion; a dereference reads its first
    /// four bytes.
    /// </summary>
    unsafe internal static float* AsSingleFloat(std.aec* self)
    {
        return (float*)self;
    }

    /// <summary>
    /// Forwards the range to whj, with self reinterpreted as std.yc.
    /// </summary>
    unsafe internal static void CopyRangeToChunk(std.rq* self, std.gz* _First, std.gz* _Last, std.gz* _Dest, std.kx tag)
    {
        whj(_First, _Last, _Dest, (std.yc*)self);
    }

    unsafe internal static std.adu* AsByteBlock(std.ye* self)
    {
        return (std.adu*)self;
    }

    unsafe internal static std.adu* CastToByteBlock(std.ye* self)
    {
        return (std.adu*)self;
    }

    unsafe internal static std.yg* AsDoubleSeq(std.OpaqueRecord24Num21* self)
    {
        return (std.yg*)self;
    }

    unsafe internal static std.akx* AsTokenStream(std.OpaqueRecord24Num104* self)
    {
        return (std.akx*)self;
    }

    unsafe internal static void AdvanceToken(std.NativeBlock8_01* self, long _Off)
    {
    }

    /// <summary>
    /// Forwards the range to whn, with self reinterpreted as std.yx.
    /// </summary>
    unsafe internal static void CopyDoubleRange(std.qk* self, std.jo* _First, std.jo* _Last, std.jo* _Dest, std.kx tag)
    {
        whn(_First, _Last, _Dest, (std.yx*)self);
    }

    unsafe internal static std.ald* AsAllocatorRef(std.OpaqueRecord24Num94* self)
    {
        return (std.ald*)self;
    }

    unsafe internal static std.ald* CastToAllocatorRef(std.OpaqueRecord24Num94* self)
    {
        return (std.ald*)self;
    }

    /// <summary>
    /// Variant for 24-byte elements; the guard limit is the largest count whose product with 24
    /// fits in a ulong. Example: 170 elements are 4080 bytes and take the small branch, while 171
    /// elements are 4104 bytes and take the large one.
    /// </summary>
    unsafe internal static std.yy* AllocateTripleBuffer(std.ald* self, ulong _Count)
    {
        if (_Count > 768614336404564650uL)
            rzt();
        ulong _Bytes = checked(_Count * 24uL);
        void* _Ptr;
        if (_Bytes >= 4096uL)
            _Ptr = yea(_Bytes);
        else if (_Bytes != 0uL)
            _Ptr = @new(_Bytes);
        else
            _Ptr = null;
        return (std.yy*)_Ptr;
    }

    /// <summary>
    /// Forwards the long range to whp, with self reinterpreted as std.zh.
    /// </summary>
    unsafe internal static void CopyLongRange(std.qf* self, long* _First, long* _Last, long* _Dest, std.kx tag)
    {
        whp(_First, _Last, _Dest, (std.zh*)self);
    }

    unsafe internal static std.zi* AsZiBuffer(std.OpaqueRecord24Num17* self)
    {
        return (std.zi*)self;
    }

    /// <summary>
    /// Forwards the int range to whr, with self reinterpreted as std.zi, the type
    /// AllocateInt32Buffer takes.
    /// </summary>
    unsafe internal static void CopyIntRange(std.ht* self, int* _First, int* _Last, int* _Dest, std.kx tag)
    {
        whr(_First, _Last, _Dest, (std.zi*)self);
    }

    unsafe internal static std.alm* AsAllocLink(std.ahd* self)
    {
        return (std.alm*)self;
    }

    unsafe internal static void SetUintPair(std.ahd* self, uint* first, uint* last)
    {
    }

    unsafe internal static void ResetUintRange(std.ahd* self, uint* _First, uint* _Last)
    {
    }

    /// <summary>
    /// Reports the same ceiling AllocateInt32Buffer enforces, so a size check against this value
    /// agrees with the allocator's guard.
    /// </summary>
    unsafe internal static ulong MaxElementCount(std.ahd* self)
    {
        return 4611686018427387903uL;
    }

    unsafe internal static ulong MaxSizeValue(std.abb* allocator)
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Same 4-byte step arithmetic as OffsetIteratorBy4, applied to a different iterator type.
    /// </summary>
    unsafe internal static std.NativeBlock8_21* OffsetByFour(std.NativeBlock8_21* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * 4L;
        return self;
    }

    unsafe internal static std.adl* AsTreeLink(std.ane* self)
    {
        return (std.adl*)self;
    }

    /// <summary>
    /// Variant for 72-byte elements. Example: 56 elements are 4032 bytes and take the small branch,
    /// while 57 elements are 4104 bytes and take the large one.
    /// </summary>
    unsafe internal static std.alu* AllocateBlockArray(std.ajx* self, ulong _Count)
    {
        if (_Count > 256204778801521550uL)
            rzt();
        ulong _Bytes = checked(_Count * 72uL);
        void* _Ptr;
        if (_Bytes >= 4096uL)
            _Ptr = yea(_Bytes);
        else if (_Bytes != 0uL)
            _Ptr = @new(_Bytes);
        else
            _Ptr = null;
        return (std.alu*)_Ptr;
    }

    /// <summary>
    /// Variant for 56-byte elements. Example: 73 elements are 4088 bytes and take the small branch,
    /// while 74 elements are 4144 bytes and take the large one.
    /// </summary>
    unsafe internal static std.afy* AllocateRecordArray(std.ake* self, ulong _Count)
    {
        if (_Count > 329406144173384850uL)
            rzt();
        ulong _Bytes = checked(_Count * 56uL);
        void* _Ptr;
        if (_Bytes >= 4096uL)
            _Ptr = yea(_Bytes);
        else if (_Bytes != 0uL)
            _Ptr = @new(_Bytes);
        else
            _Ptr = null;
        return (std.afy*)_Ptr;
    }

    /// <summary>
    /// Variant for 128-byte elements. Example: 31 elements are 3968 bytes, while 32 elements are
    /// exactly 4096 bytes and already take the large branch.
    /// </summary>
    unsafe internal static std.akk* AllocateWideBlocks(std.akl* self, ulong _Count)
    {
        if (_Count > 144115188075855871uL)
            rzt();
        ulong _Bytes = checked(_Count * 128uL);
        void* _Ptr;
        if (_Bytes >= 4096uL)
            _Ptr = yea(_Bytes);
        else if (_Bytes != 0uL)
            _Ptr = @new(_Bytes);
        else
            _Ptr = null;
        return (std.akk*)_Ptr;
    }

    unsafe internal static std.adu* AsBufferHandle(std.anf* self)
    {
        return (std.adu*)self;
    }

    unsafe internal static std.adu* CastToBufferHandle(std.anf* self)
    {
        return (std.adu*)self;
    }

    unsafe internal static void ReleasePointer(std.abz* self, std.aby* _Ptr)
    {
    }

    unsafe internal static std.alm* AsRangeHandle(std.OpaqueRecord24Num116* self)
    {
        return (std.alm*)self;
    }

    unsafe internal static std.alm* CastToRangeHandle(std.ahd* self)
    {
        return (std.alm*)self;
    }

    /// <summary>
    /// Returns the same limit as MaxElementCount and the int allocator's guard.
    /// </summary>
    unsafe internal static ulong MaxRangeCount(std.alm* allocator)
    {
        return 4611686018427387903uL;
    }

    unsafe internal static void AdvanceLink(std.NativeBlock8_21* self, long _Off)
    {
    }

    unsafe internal static void ReleaseTable(std.ahv* self)
    {
    }

    unsafe internal static std.alm* CastToRangeHandleAlt(std.OpaqueRecord24Num116* self)
    {
        return (std.alm*)self;
    }

    unsafe internal static void ReverseSbyteRefs(sbyte** _First, sbyte** _Last)
    {
    }

    unsafe internal static void SwapCharRefs(char** _First, char** _Last)
    {
    }

    unsafe internal static void ReverseSbyteRefsAlt(sbyte** _First, sbyte** _Last)
    {
    }

    /// <summary>
    /// Returns the pointer to the smaller value. When the values are equal it returns _Left, so
    /// ties keep the first argument.
    /// </summary>
    unsafe internal static long* MinLongPointer(long* _Left, long* _Right)
    {
        return *_Right < *_Left ? _Right : _Left;
    }

    /// <summary>
    /// Exchanges the values through a temporary; when both pointers are the same, the value is
    /// unchanged.
    /// </summary>
    unsafe internal static void SwapInts(int* _Left, int* _Right)
    {
        int temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    unsafe internal static void SwapLongs(long* _Left, long* _Right)
    {
        long temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    unsafe internal static char* ReadCharIterator(char** _It)
    {
        return *_It;
    }

    unsafe internal static char* ReadCharIteratorBase(char** _It)
    {
        return *_It;
    }

    unsafe internal static sbyte* ReadSbyteIterator(std.dv* _It)
    {
        return *(sbyte**)_It;
    }

    /// <summary>
    /// Returns the argument unchanged; nothing is dereferenced, so null passes through.
    /// </summary>
    unsafe internal static char** ForwardCharRef(char** _Arg)
    {
        return _Arg;
    }

    unsafe internal static ulong* ForwardUlongPtr(ulong* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The result comes directly from wyr on the two operands.
    /// </summary>
    unsafe internal static bool CompareFuRefs(std.fu* _Left, std.fu* _Right)
    {
        return wyr(_Left, _Right);
    }

    unsafe internal static std.fu* ForwardFuRef(std.fu* _Arg)
    {
        return _Arg;
    }

    unsafe internal static void SwapDoubles(double* _Left, double* _Right)
    {
        double temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Subtracts the two stored addresses, giving the distance in bytes. The result is negative
    /// when _Last lies before _First.
    /// </summary>
    unsafe internal static long ComputeByteRange(sbyte** _First, sbyte** _Last)
    {
        return *(long*)_Last - *(long*)_First;
    }

    unsafe internal static sbyte* ReadSbyteAtOffset(std.dv* _It, long _Off)
    {
        return *(sbyte**)_It;
    }

    /// <summary>
    /// Stores target as the wrapper's only word; the pointed-to object is not copied.
    /// </summary>
    unsafe internal static msdc.an.__l13.lt* InitIterWrapper(msdc.an.__l13.lt* self, std.jo* target)
    {
        *(std.jo**)self = target;
        return self;
    }

    /// <summary>
    /// Examines only the first 8 bytes of _Left and returns true when that stored pointer is zero.
    /// </summary>
    unsafe internal static bool IsNullPointer(std.yu* _Left, void* other)
    {
        return *(long*)_Left == 0;
    }

    /// <summary>
    /// Returns the Glycan pointer held in the first word; a zeroed slot yields null.
    /// </summary>
    unsafe internal static msdc.Glycan* GetGlycan(std.yu* self)
    {
        return *(msdc.Glycan**)self;
    }

    /// <summary>
    /// Relative mass error in parts per million: the absolute difference divided by reference plus
    /// offset, times one million. Example: value 500.001, reference 500 and offset 0 give 0.001 /
    /// 500 * 1e6 = 2 ppm. The result is non-negative while the denominator is positive. A zero
    /// denominator gives infinity, or NaN when value also equals reference.
    /// </summary>
    unsafe internal static double ComputePpmError(msdc.al.__l2.anx* closure, double value, double reference, double offset)
    {
        return Math.Abs(value - reference) / (reference + offset) * 1000000.0;
    }

    unsafe internal static long* ReadLongIterator(std.NativeBlock8_22* _It)
    {
        return *(long**)_It;
    }

    unsafe internal static long* ReadLongIteratorAlt(std.NativeBlock8_22* _It)
    {
        return *(long**)_It;
    }

    /// <summary>
    /// Computed in double by Math.Pow, so a negative exponent gives a fraction: 2 and -1 give 0.5,
    /// and 0 and -1 give positive infinity.
    /// </summary>
    internal static double PowerOfInts(int _Left, int _Right)
    {
        return Math.Pow(_Left, _Right);
    }

    unsafe internal static std.gz* GetGzPointer(std.qv* self)
    {
        return *(std.gz**)self;
    }

    unsafe internal static std.rq* GetRqPointer(std.qw* self)
    {
        return *(std.rq**)self;
    }

    unsafe internal static double* ReadDoubleIterator(std.NativeBlock8_02* _It)
    {
        return *(double**)_It;
    }

    unsafe internal static msdc.am.__l13.ly* InitSeqWrapper(msdc.am.__l13.ly* self, std.gz* target)
    {
        *(std.gz**)self = target;
        return self;
    }

    /// <summary>
    /// Same as PowerOfInts with a double base; for example 1.5 and 2 give 2.25.
    /// </summary>
    internal static double PowerOfDouble(double _Left, int _Right)
    {
        return Math.Pow(_Left, _Right);
    }

    unsafe internal static std.qx* ForwardQxRef(std.qx* _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.ht* ForwardHtRef(std.ht* _Arg)
    {
        return _Arg;
    }

    unsafe internal static msdc.Element* GetElementFromQx(std.qx* self)
    {
        return *(msdc.Element**)self;
    }

    unsafe internal static std.gz* ForwardGzRef(std.gz* _Arg)
    {
        return _Arg;
    }

    unsafe internal static double* ReadDoublePtr(std.NativeBlock8_23* _It)
    {
        return *(double**)_It;
    }

    /// <summary>
    /// Ordering predicate whose direction comes from the comparer's first byte. A non-zero byte
    /// returns true when left is greater, which gives descending order; a zero byte returns true
    /// when left is smaller, which gives ascending order. Equal values give false either way, as a
    /// strict ordering requires. Example: with flag 1, comparing 3.0 with 2.0 gives true.
    /// </summary>
    unsafe internal static bool CompareDoublesWithFlag(msdc.aq.__l3.lz* comparer, double* left, double* right)
    {
        return *(byte*)comparer != 0 ? *left > *right : *left < *right;
    }

    /// <summary>
    /// Copies the bool's byte into the comparer's first byte, the byte CompareDoublesWithFlag
    /// reads.
    /// </summary>
    unsafe internal static msdc.aq.__l3.lz* AssignFlag(msdc.aq.__l3.lz* self, bool* flag)
    {
        *(byte*)self = *(byte*)flag;
        return self;
    }

    unsafe internal static std.qx* ForwardQxRefAlt(std.qx* _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.ht* ForwardHtRefAlt(std.ht* _Arg)
    {
        return _Arg;
    }

    unsafe internal static double* ForwardDoubleRef(double* _Arg)
    {
        return _Arg;
    }

    unsafe internal static msdc.Element.Permutation* ForwardPermutationPtr(msdc.Element.Permutation* _Ptr)
    {
        return _Ptr;
    }

    unsafe internal static std.ht* ForwardHtRefBeta(std.ht* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the Permutation pointer stored in the iterator's first word.
    /// </summary>
    unsafe internal static msdc.Element.Permutation* ReadPermutation(std.NativeBlock8_26* _It)
    {
        return *(msdc.Element.Permutation**)_It;
    }

    unsafe internal static std.rd* ForwardRdRef(std.rd* _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.qy* ForwardQyRef(std.qy* _Arg)
    {
        return _Arg;
    }

    unsafe internal static msdc.Molecule* GetMoleculePtr(std.rd* self)
    {
        return *(msdc.Molecule**)self;
    }

    unsafe internal static std.fu* ForwardFuRefAlt(std.fu* _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.fu* ForwardFuPtr(std.fu* _Ptr)
    {
        return _Ptr;
    }

    unsafe internal static std.fu* AsFuFromGx(std.gx* _Pr)
    {
        return (std.fu*)_Pr;
    }

    unsafe internal static std.qy* ForwardQyRefAlt(std.qy* _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.qy* ForwardQyPtr(std.qy* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Hands the target address and the value to ahlv.
    /// </summary>
    unsafe internal static void InsertQyRange(std.xp* allocator, std.qy* _Ptr, std.qy* value)
    {
        ahlv(_Ptr, value);
    }

    unsafe internal static msdc.Element.Permutation* ForwardPermutationRef(msdc.Element.Permutation* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Hands the Permutation target and value to sjl.
    /// </summary>
    unsafe internal static void InsertPermutationRange(std.yb* allocator, msdc.Element.Permutation* _Ptr, msdc.Element.Permutation* value)
    {
        sjl(_Ptr, value);
    }

    unsafe internal static std.rd* ForwardRdRefAlt(std.rd* _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.qy* ForwardQyRefBeta(std.qy* _Arg)
    {
        return _Arg;
    }

    unsafe internal static msdc.Molecule.Combination* ForwardCombinationPtr(msdc.Molecule.Combination* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Returns the Combination pointer stored in the iterator's first word.
    /// </summary>
    unsafe internal static msdc.Molecule.Combination* ReadCombination(std.NativeBlock8_29* _It)
    {
        return *(msdc.Molecule.Combination**)_It;
    }

    unsafe internal static std.fu* AsFuFromGv(std.gv* _Pr)
    {
        return (std.fu*)_Pr;
    }

    /// <summary>
    /// Reinterprets self as std.avq and returns the index wty computes for the key.
    /// </summary>
    unsafe internal static ulong FindKeyIndex(std.aec* self, std.fu* _Keyval)
    {
        return wty((std.avq*)self, _Keyval);
    }

    unsafe internal static std.re* ForwardReRef(std.re* _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.re* ForwardRePtr(std.re* _Ptr)
    {
        return _Ptr;
    }

    unsafe internal static void InsertReRange(std.xn* allocator, std.re* _Ptr, std.re* value)
    {
        // Hands the target and value to tex.
        tex(_Ptr, value);
    }

    unsafe internal static std.fu* AsFuFromGs(std.gs* _Pr)
    {
        return (std.fu*)_Pr;
    }

    /// <summary>
    /// Uses the same wyr call as CompareFuRefs, with the second operand typed as sbyte*.
    /// </summary>
    unsafe internal static bool CompareFuWithSbyte(std.fu* _Left, sbyte* _Right)
    {
        return wyr(_Left, _Right);
    }

    /// <summary>
    /// Returns _Left when its value is greater or equal, so ties keep the first argument.
    /// </summary>
    unsafe internal static int* MaxIntPointer(int* _Left, int* _Right)
    {
        return *_Left >= *_Right ? _Left : _Right;
    }

    unsafe internal static sbyte* ReadSbyteFromDv(std.dv* _It)
    {
        return *(sbyte**)_It;
    }

    /// <summary>
    /// Negates the same wyr call CompareFuWithSbyte makes, so for identical arguments the two
    /// results are always opposite.
    /// </summary>
    unsafe internal static bool IsNotEqualFuSbyte(std.fu* _Left, sbyte* _Right)
    {
        return !wyr(_Left, _Right);
    }

    unsafe internal static std.fu* ForwardFuRefBeta(std.fu* _Arg)
    {
        return _Arg;
    }

    unsafe internal static int* ForwardIntPtr(int* _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.gv* ForwardGvPtr(std.gv* _Ptr)
    {
        return _Ptr;
    }

    unsafe internal static std.fu* ForwardFuPtrBeta(std.fu* _Arg)
    {
        return _Arg;
    }

    unsafe internal static msdc.Molecule* ForwardMoleculePtr(msdc.Molecule* _Arg)
    {
        return _Arg;
    }

    unsafe internal static msdc.Molecule.Combination* ForwardCombinationRef(msdc.Molecule.Combination* _Arg)
    {
        return _Arg;
    }

    unsafe internal static msdc.Molecule.Combination* ForwardCombinationRefAlt(msdc.Molecule.Combination* _Arg)
    {
        return _Arg;
    }

    unsafe internal static void InsertCombinationRange(std.xq* allocator, msdc.Molecule.Combination* _Ptr, msdc.Molecule.Combination* value)
    {
        // Hands the Combination target and value to skg.
        skg(_Ptr, value);
    }

    /// <summary>
    /// Keeps _Left unless it is strictly smaller. Ties, and any comparison involving NaN (where
    /// &lt; is false), therefore return _Left.
    /// </summary>
    unsafe internal static double* MaxDoublePointer(double* _Left, double* _Right)
    {
        return (!(*_Left < *_Right)) ? _Left : _Right;
    }

    unsafe internal static std.NativeBlock8_02* AsGeFromAod(std.aod* _Pr)
    {
        return (std.NativeBlock8_02*)_Pr;
    }

    unsafe internal static int* ReadIntIterator(std.NativeBlock8_25* _It)
    {
        return *(int**)_It;
    }

    unsafe internal static double* AsDoublePtrFromHu(std.hu* _Pr)
    {
        return (double*)_Pr;
    }

    /// <summary>
    /// Returns the ScanInfo pointer held in the first word without a null check.
    /// </summary>
    unsafe internal static msdc.ScanInfo* GetScanInfo(std.hs* self)
    {
        return *(msdc.ScanInfo**)self;
    }

    unsafe internal static double* ReadDoubleIteratorGh(std.NativeBlock8_23* _It)
    {
        return *(double**)_It;
    }

    /// <summary>
    /// Reads only the first 8-byte word and returns true for any non-zero stored pointer.
    /// </summary>
    unsafe internal static bool IsNonNullHs(std.hs* _Left, void* other)
    {
        return *(long*)_Left != 0;
    }

    unsafe internal static msdc.Spectrum* GetSpectrum(std.ho* self)
    {
        return *(msdc.Spectrum**)self;
    }

    /// <summary>
    /// Ties return _Left, as in MinLongPointer.
    /// </summary>
    unsafe internal static int* MinIntPointer(int* _Left, int* _Right)
    {
        return *_Right < *_Left ? _Right : _Left;
    }

    unsafe internal static double* AsDoublePtrFromRu(std.ru* _Tuple)
    {
        return (double*)_Tuple;
    }

    unsafe internal static double* AsDoublePtrFromRuAlt(std.ru* _Tuple)
    {
        return (double*)_Tuple;
    }

    /// <summary>
    /// Transfers the IsotopeCorrelation pointer from _Right into self. The identity check matters:
    /// without it, zeroing _Right would also clear self before ReplaceIsotopeCorrelation runs.
    /// </summary>
    unsafe internal static std.xg* MoveAssignIsotopeCorrelation(std.xg* self, std.xg* _Right)
    {
        if (self != _Right)
        {
            msdc.IsotopeCorrelation* ptr = *(msdc.IsotopeCorrelation**)_Right;
            *(long*)_Right = 0L;
            // _Right has already been zeroed here, so the source no longer holds the pointer when
            // it is handed over.
            ReplaceIsotopeCorrelation(self, ptr);
        }
        return self;
    }

    /// <summary>
    /// Clears the stored pointer word without acting on the object it referenced.
    /// </summary>
    unsafe internal static std.xg* ResetXg(std.xg* self)
    {
        *(long*)self = 0L;
        return self;
    }

    unsafe internal static msdc.IsotopeEnvelope.Simple* ForwardIsotopeSimple(msdc.IsotopeEnvelope.Simple* _Arg)
    {
        return _Arg;
    }

    unsafe internal static double* AsDoublePtrFromRp(std.rp* _Tuple)
    {
        return (double*)_Tuple;
    }

    /// <summary>
    /// Returns _Left on ties, or when either value is NaN, because the &lt; comparison is then
    /// false.
    /// </summary>
    unsafe internal static double* MinDoublePointer(double* _Left, double* _Right)
    {
        return *_Right < *_Left ? _Right : _Left;
    }

    /// <summary>
    /// Tests the first word only; this is the inverse of a zero check on the same slot.
    /// </summary>
    unsafe internal static bool IsNotNullXg(std.xg* _Left, void* _Right)
    {
        return *(long*)_Left != 0;
    }

    /// <summary>
    /// Moves the XIClet pointer by reading it, zeroing _Right and then writing it into self.
    /// Because the read comes before the zeroing, the pointer is written back and kept when self
    /// and _Right are the same slot.
    /// </summary>
    unsafe internal static std.rx* MoveAssignXicLet(std.rx* self, std.rx* _Right)
    {
        msdc.XIC.XIClet* ptr = *(msdc.XIC.XIClet**)_Right;
        *(long*)_Right = 0L;
        *(msdc.XIC.XIClet**)self = ptr;
        return self;
    }

    unsafe internal static std.rx* ForwardRxRef(std.rx* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Byte distance between the stored addresses shifted right by 3, which divides by 8, the size
    /// of a double. Example: addresses 80 bytes apart give 10 elements.
    /// </summary>
    unsafe internal static long ComputeDoubleCount(double** _First, double** _Last)
    {
        return *(long*)_Last - *(long*)_First >> 3;
    }

    unsafe internal static double* OffsetDoubleIterator(std.NativeBlock8_23* _It, long _Off)
    {
        return *(double**)_It;
    }

    unsafe internal static std.rx* GetRxFromHm(std.NativeBlock8_37* _It)
    {
        return *(std.rx**)_It;
    }

    /// <summary>
    /// Inverse test to IsNonNullHs on the same first word.
    /// </summary>
    unsafe internal static bool IsNullHo(std.ho* _Left, void* other)
    {
        return *(long*)_Left == 0;
    }

    unsafe internal static msdc.Spectrum* GetSpectrumHo(std.ho* self)
    {
        return *(msdc.Spectrum**)self;
    }

    unsafe internal static msdc.PeakMatch* GetPeakMatch(std.hw* self)
    {
        return *(msdc.PeakMatch**)self;
    }

    unsafe internal static msdc.XIC* GetXic(std.hp* self)
    {
        return *(msdc.XIC**)self;
    }

    /// <summary>
    /// Same unguarded move as MoveAssignXicLet: the XIC pointer is read, _Right is zeroed, and the
    /// pointer is stored into self.
    /// </summary>
    unsafe internal static std.hx* MoveAssignXic(std.hx* self, std.hx* _Right)
    {
        msdc.XIC* ptr = *(msdc.XIC**)_Right;
        *(long*)_Right = 0L;
        *(msdc.XIC**)self = ptr;
        return self;
    }

    unsafe internal static std.ho* ForwardHoRef(std.ho* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes the stored pointer word and returns self.
    /// </summary>
    unsafe internal static std.wz* ClearWz(std.wz* self, void* nullValue)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Moves the FindMonoisotopeCharge pointer: _Right is emptied and self's word is overwritten
    /// directly with the pointer.
    /// </summary>
    unsafe internal static std.wz* MoveAssignFindCharge(std.wz* self, std.wz* _Right)
    {
        msdc.FindMonoisotopeCharge* ptr = *(msdc.FindMonoisotopeCharge**)_Right;
        *(long*)_Right = 0L;
        *(msdc.FindMonoisotopeCharge**)self = ptr;
        return self;
    }

    /// <summary>
    /// Same guarded move as MoveAssignIsotopeCorrelation. The MzmlReader pointer goes to
    /// ReplaceMzmlReader after _Right is zeroed, and self-assignment returns self untouched.
    /// </summary>
    unsafe internal static std.vy* MoveAssignMzml(std.vy* self, std.vy* _Right)
    {
        if (self != _Right)
        {
            msdc.reader.MzmlReader* ptr = *(msdc.reader.MzmlReader**)_Right;
            *(long*)_Right = 0L;
            ReplaceMzmlReader(self, ptr);
        }
        return self;
    }

    /// <summary>
    /// Zeroes the reader slot's pointer word without acting on the object.
    /// </summary>
    unsafe internal static std.vy* ResetVy(std.vy* self)
    {
        *(long*)self = 0L;
        return self;
    }

    unsafe internal static msdc.reader.Spectrum* GetSpectrumVx(std.vx* self)
    {
        return *(msdc.reader.Spectrum**)self;
    }

    unsafe internal static int* ReadIntHc(std.NativeBlock8_25* _It)
    {
        return *(int**)_It;
    }

    /// <summary>
    /// Guarded move for the TdfReader pointer, which goes through ReplaceTdfReader once _Right is
    /// zeroed.
    /// </summary>
    unsafe internal static std.vu* MoveAssignTdfReader(std.vu* self, std.vu* _Right)
    {
        if (self != _Right)
        {
            msdc.tdf.TdfReader* ptr = *(msdc.tdf.TdfReader**)_Right;
            *(long*)_Right = 0L;
            ReplaceTdfReader(self, ptr);
        }
        return self;
    }

    unsafe internal static std.vu* ResetVu(std.vu* self)
    {
        *(long*)self = 0L;
        return self;
    }

    unsafe internal static msdc.tdf.SpectrumInfo* GetTdfSpectrumInfo(std.aip* self)
    {
        return *(msdc.tdf.SpectrumInfo**)self;
    }

    unsafe internal static msdc.tdf.Spectrum* GetTdfSpectrum(std.vs* self)
    {
        return *(msdc.tdf.Spectrum**)self;
    }

    unsafe internal static msdc.tdf.XIC* GetTdfXic(std.vt* self)
    {
        return *(msdc.tdf.XIC**)self;
    }

    /// <summary>
    /// Returns whatever ahsf returns for the same stream, target and delimiter arguments.
    /// </summary>
    unsafe internal static std.aah* ReadDelimitedString(std.aah* _Istr, std.fu* _Str, sbyte _Delim)
    {
        return ahsf(_Istr, _Str, _Delim);
    }

    unsafe internal static msdc.ao.__l2.mg* InitMgWrapper(msdc.ao.__l2.mg* self, std.gz* target)
    {
        *(std.gz**)self = target;
        return self;
    }

    unsafe internal static std.fu* ReadFuIterator(std.NativeBlock8_09* _It)
    {
        return *(std.fu**)_It;
    }

    unsafe internal static std.fu* ReadFuIteratorAlt(std.NativeBlock8_09* _It)
    {
        return *(std.fu**)_It;
    }

    unsafe internal static std.fu* ReadFuFromGn(std.NativeBlock8_30* _It)
    {
        return *(std.fu**)_It;
    }

    unsafe internal static std.jo* ForwardJoRef(std.jo* _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.gz* ForwardGzRefAlt(std.gz* _Arg)
    {
        return _Arg;
    }

    unsafe internal static msdc.Group* ForwardGroupPtr(msdc.Group* _Ptr)
    {
        return _Ptr;
    }

    unsafe internal static bool IsNotEqualFuRefs(std.fu* _Left, std.fu* _Right)
    {
        return !wyr(_Left, _Right);
    }

    /// <summary>
    /// Orders two values with CompareFuWithText. With a zero flag byte, left comes first when the
    /// comparison of left with right is negative; a non-zero flag swaps the operands, which
    /// reverses the order. The second operand is passed reinterpreted as sbyte*.
    /// </summary>
    unsafe internal static bool CompareFuRefsWithFlag(msdc.ar.__l3.mh* comparer, std.fu* left, std.fu* right)
    {
        return (*(byte*)comparer != 0) ? (CompareFuWithText(right, (sbyte*)left) < 0) : (CompareFuWithText(left, (sbyte*)right) < 0);
    }

    /// <summary>
    /// Sets the flag byte that CompareFuRefsWithFlag reads.
    /// </summary>
    unsafe internal static msdc.ar.__l3.mh* AssignMhFlag(msdc.ar.__l3.mh* self, bool* flag)
    {
        *(byte*)self = *(byte*)flag;
        return self;
    }

    unsafe internal static msdc.Group* ForwardGroupRef(msdc.Group* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Unflagged form of CompareFuRefsWithFlag: returns true when CompareFuWithText reports left
    /// below right.
    /// </summary>
    unsafe internal static bool IsLessFuRefs(std.fu* _Left, std.fu* _Right)
    {
        return CompareFuWithText(_Left, (sbyte*)_Right) < 0;
    }

    unsafe internal static int* ForwardIntRef(int* _Arg)
    {
        return _Arg;
    }

    unsafe internal static int* ForwardIntPtrAlt(int* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Writes *value into *_Ptr.
    /// </summary>
    unsafe internal static void AssignIntAtPtr(std.zi* allocator, int* _Ptr, int* value)
    {
        *_Ptr = *value;
    }

    unsafe internal static msdc.InSourceDelta* GetInSourceDelta(std.qr* self)
    {
        return *(msdc.InSourceDelta**)self;
    }

    /// <summary>
    /// Zeroes the Identification slot's pointer word without acting on the object.
    /// </summary>
    unsafe internal static std.uo* ResetIdentification(std.uo* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Unguarded move like MoveAssignXicLet; when self equals _Right, the write-back keeps the
    /// pointer.
    /// </summary>
    unsafe internal static std.uo* MoveAssignIdentification(std.uo* self, std.uo* _Right)
    {
        msdc.Identification* ptr = *(msdc.Identification**)_Right;
        *(long*)_Right = 0L;
        *(msdc.Identification**)self = ptr;
        return self;
    }

    unsafe internal static std.fu* ReadFuFromGnAlt(std.NativeBlock8_30* _It)
    {
        return *(std.fu**)_It;
    }

    unsafe internal static msdc.DataTable* GetDataTable(std.kb* self)
    {
        return *(msdc.DataTable**)self;
    }

    unsafe internal static msdc.DataTable* GetDataTableAlt(std.kb* self)
    {
        return *(msdc.DataTable**)self;
    }

    unsafe internal static bool IsNullUo(std.uo* _Left, void* other)
    {
        return *(long*)_Left == 0;
    }

    /// <summary>
    /// Tests the same word as IsNullUo, so the two results are always opposite.
    /// </summary>
    unsafe internal static bool IsNotNullUo(std.uo* _Left, void* _Right)
    {
        return *(long*)_Left != 0;
    }

    /// <summary>
    /// Guarded move that hands the Identification pointer to ReplaceIdentification after zeroing
    /// _Right.
    /// </summary>
    unsafe internal static std.uo* MoveAssignUo(std.uo* self, std.uo* _Right)
    {
        if (self != _Right)
        {
            msdc.Identification* ptr = *(msdc.Identification**)_Right;
            *(long*)_Right = 0L;
            ReplaceIdentification(self, ptr);
        }
        return self;
    }

    unsafe internal static std.ho* GetHoFromKh(std.NativeBlock8_33* _It)
    {
        return *(std.ho**)_It;
    }

    unsafe internal static std.uo* ForwardUoRef(std.uo* _Arg)
    {
        return _Arg;
    }

    unsafe internal static msdc.InSourceAdduct* GetInSourceAdduct(std.qs* self)
    {
        return *(msdc.InSourceAdduct**)self;
    }

    unsafe internal static int* AsIntFromUq(std.uq* _Pr)
    {
        return (int*)_Pr;
    }

    /// <summary>
    /// Reads the XicInfo** stored in the iterator's first word.
    /// </summary>
    unsafe internal static msdc.InSourceAnnotate.XicInfo** ReadXicInfoPtr(std.NativeBlock8_27* _It)
    {
        return *(msdc.InSourceAnnotate.XicInfo***)_It;
    }

    unsafe internal static msdc.InSourceAnnotate.XicInfo** ReadXicInfoPtrAlt(std.NativeBlock8_27* _It)
    {
        return *(msdc.InSourceAnnotate.XicInfo***)_It;
    }

    unsafe internal static std.vh* ForwardVhRef(std.vh* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Guarded move for the Annotation pointer: _Right is zeroed first, then ReplaceAnnotation
    /// receives the pointer, and self-assignment is skipped.
    /// </summary>
    unsafe internal static std.vh* MoveAssignAnnotation(std.vh* self, std.vh* _Right)
    {
        if (self != _Right)
        {
            msdc.InSourceAnnotate.Annotation* ptr = *(msdc.InSourceAnnotate.Annotation**)_Right;
            *(long*)_Right = 0L;
            ReplaceAnnotation(self, ptr);
        }
        return self;
    }

    unsafe internal static std.qt* ForwardQtRef(std.qt* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the argument unchanged, exactly as ForwardUoRef does.
    /// </summary>
    unsafe internal static std.uo* ForwardUoRefAlt(std.uo* _Arg)
    {
        return _Arg;
    }
}
