/*
 * Helpers for the native containers, iterators and result objects used by the analysis code. Most
 * containers and iterators here keep a raw address in their first eight bytes. Helpers read that
 * address, store a new one, or move it by a multiple of the element size. Allocators check a
 * per-type element limit (the matching Get…MaxSize value), multiply by the element size, and pick
 * yea or @new depending on whether the byte count reaches 4096. Delete helpers run a per-type
 * teardown call, then free the object's fixed byte size only when bit 0 of their flag is set.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Runs sos and then frees 0x88 (136) bytes, the same size DeleteIsotopeCorrelation frees. The
    /// null check means a null pointer is simply ignored, and no call reaches sos or delete.
    /// </summary>
    internal static unsafe void DisposeIsotopeCorrelation(std.afp* a, msdc.IsotopeCorrelation* _Ptr)
    {
        if (_Ptr != null)
        {
            sos(_Ptr);
            delete(_Ptr, 0x88L);
        }
    }

    /// <summary>
    /// Moves the stored address by _Off 4-byte steps and returns the same iterator so calls can be
    /// chained. For example, _Off = 3 adds 12 bytes. A negative _Off moves backward.
    /// </summary>
    internal static unsafe std.NativeBlock8_25* AdvanceIterator4(std.NativeBlock8_25* _This, long _Off)
    {
        *(long*)_This = *(long*)_This + (_Off * 4L);
        return _This;
    }

    internal static unsafe void CopyIntIterator(std.NativeBlock8_04* a, std.NativeBlock8_04* _Right)
    {
    }

    /// <summary>
    /// Reads the address held in the iterator's first eight bytes and returns it as an int pointer.
    /// No bounds or null check is made, so the result may be null if the iterator was reset.
    /// </summary>
    internal static unsafe int* GetIntIteratorPointer(std.NativeBlock8_04* a)
    {
        return (int*)(*(long*)a);
    }

    /// <summary>
    /// Stores _Parg as the iterator's address. _Pvector is accepted but never read, so any
    /// container pointer, including null, gives the same result.
    /// </summary>
    internal static unsafe std.NativeBlock8_04* ConstructIntIterator(std.NativeBlock8_04* _This, int* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)_This = (long)_Parg;
        return _This;
    }

    /// <summary>
    /// Treats the first eight bytes of the container as the address of its first gz element. That
    /// address is also the base that ConstructGhFromOffset adds offsets to.
    /// </summary>
    internal static unsafe std.gz* GetDoubleVectorBase(std.gy* a)
    {
        return (std.gz*)(*(long*)a);
    }

    /// <summary>
    /// Reinterprets the same address as another view. Nothing is copied, so writes through the
    /// result change the original object.
    /// </summary>
    internal static unsafe std.afq* ViewUlongProxy(std.xj* _This)
    {
        return (std.afq*) _This;
    }

    internal static unsafe void AssignUlongRange(std.xj* a, ulong* A_0, ulong* A_1)
    {
    }

    internal static unsafe std.gs* GetGrBase(std.gr* a)
    {
        return (std.gs*)(*(long*)a);
    }

    internal static unsafe std.gv* GetGuBase(std.gu* a)
    {
        return (std.gv*)(*(long*)a);
    }

    internal static unsafe std.afr* ViewAfrIterator(std.afr* a)
    {
        return a;
    }

    internal static unsafe std.xn* ViewAfsProxy(std.OpaqueRecord24Num111* a)
    {
        return (std.xn*) a;
    }

    /// <summary>
    /// Stores the Combination address in the iterator's first eight bytes. Like the other Construct
    /// helpers, it ignores the container argument.
    /// </summary>
    internal static unsafe std.NativeBlock8_08* ConstructCombinationIterator(std.NativeBlock8_08* a, msdc.Molecule.Combination* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    internal static unsafe std.xp* ViewAfvProxy(std.OpaqueRecord24Num108* a)
    {
        return (std.xp*) a;
    }

    internal static unsafe std.xq* ViewAfwProxy(std.OpaqueRecord24Num26* a)
    {
        return (std.xq*) a;
    }

    /// <summary>
    /// Steps the stored address by 32 bytes per unit of _Off. This is the same stride
    /// ConstructGnFromOffset uses, so an offset of 2 from either route lands 64 bytes past the
    /// start.
    /// </summary>
    internal static unsafe std.NativeBlock8_30* AdvanceGnIterator32(std.NativeBlock8_30* _This, long _Off)
    {
        *(long*)_This = *(long*)_This + (_Off * 0x20L);
        return _This;
    }

    internal static unsafe void CopyIuIterator(std.NativeBlock8_09* a, std.NativeBlock8_09* _Right)
    {
    }

    /// <summary>
    /// Records the fu address as the iterator position. AdvanceIuIterator32 later moves it in
    /// 32-byte steps, matching the element size AllocateFuBuffer uses for fu.
    /// </summary>
    internal static unsafe std.NativeBlock8_09* ConstructIuIterator(std.NativeBlock8_09* a, std.fu* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    /// <summary>
    /// Two iterators count as equal exactly when their stored addresses match. The rest of each
    /// object is not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreOcIteratorsEqual(std.oc* a, std.oc* _Right)
    {
        return (*(long*)a == *(long*)_Right);
    }

    /// <summary>
    /// Adds 16 bytes to the address stored in the iterator and returns the result as a gx pointer.
    /// The iterator itself is left unchanged.
    /// </summary>
    internal static unsafe std.gx* GetOcEndPointer(std.oc* a)
    {
        return (std.gx*)(*(long*)a + 0x10L);
    }

    internal static unsafe std.xr* ViewAfxProxy(std.OpaqueRecord24Num82* a)
    {
        return (std.xr*) a;
    }

    /// <summary>
    /// Returns the largest element count for this container. 461168601842738790 × 40 =
    /// 18446744073709551600, which still fits in a ulong. This is the same limit and 40-byte stride
    /// that AllocateGvBuffer checks.
    /// </summary>
    internal static unsafe ulong GetReMaxSize(std.re* a)
    {
        return 461168601842738790ul;
    }

    /// <summary>
    /// Copies only the eight-byte address from a into b and returns b. Any further fields of b are
    /// left as they were.
    /// </summary>
    internal static unsafe std.lb* CopyXtToLb(std.xt* a, std.lb* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static unsafe std.afz* ViewAfzIterator(std.afz* a)
    {
        return a;
    }

    /// <summary>
    /// Adds 32 bytes to the stored node address, so the result points inside the current node
    /// rather than at its start.
    /// </summary>
    internal static unsafe std.xv* GetXwEndPointer(std.xw* a)
    {
        return (std.xv*)(*(long*)a + 0x20L);
    }

    /// <summary>
    /// Stores the node address. _Plist is ignored, so the iterator carries no link back to its
    /// list.
    /// </summary>
    internal static unsafe std.xw* ConstructXwNode(std.xw* a, std.abt* _Pnode, std.abu* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }

    internal static unsafe std.abu* ViewXxAsAbu(std.xx* a)
    {
        return (std.abu*) a;
    }

    internal static unsafe std.abu* ViewXxAsAbuAlt(std.xx* a)
    {
        return (std.abu*) a;
    }

    internal static unsafe std.aga* ViewXxAsAga(std.xx* a)
    {
        return (std.aga*) a;
    }

    internal static unsafe std.agb* ViewAgbIterator(std.agb* a)
    {
        return a;
    }

    /// <summary>
    /// Writes 0.0f into the first four bytes of the object. Bytes beyond the first float are not
    /// touched.
    /// </summary>
    internal static unsafe std.aec* ResetAecToZero(std.aec* a)
    {
        *(float*)a = 0f;
        return a;
    }

    internal static unsafe std.NativeBlock8_05* ConstructPermutationIterator(std.NativeBlock8_05* a, msdc.Element.Permutation* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    internal static unsafe std.ya* ViewQzAsYa(std.qz* a)
    {
        return (std.ya*) a;
    }

    internal static unsafe void AssignQzRange(std.qz* a, std.ht* A_0, std.ht* A_1)
    {
    }

    internal static unsafe std.yb* ViewAgdAsYb(std.OpaqueRecord24Num19* a)
    {
        return (std.yb*) a;
    }

    /// <summary>
    /// Moves the stored address backward by _Off doubles-sized (8-byte) steps. With _Off = 2 the
    /// address drops by 16 bytes, and a negative _Off moves it forward instead.
    /// </summary>
    internal static unsafe std.NativeBlock8_23* RetreatGhIterator8(std.NativeBlock8_23* _This, long _Off)
    {
        *(long*)_This = *(long*)_This + (_Off * -8L);
        return _This;
    }

    /// <summary>
    /// Forward counterpart of RetreatGhIterator8, using the same 8-byte stride. Advancing and then
    /// retreating by the same offset restores the original address.
    /// </summary>
    internal static unsafe std.NativeBlock8_23* AdvanceGhIterator8(std.NativeBlock8_23* _This, long _Off)
    {
        *(long*)_This = *(long*)_This + (_Off * 8L);
        return _This;
    }

    internal static unsafe void CopyGeIterator(std.NativeBlock8_02* a, std.NativeBlock8_02* _Right)
    {
    }

    internal static unsafe std.NativeBlock8_02* AdvanceGeIterator8(std.NativeBlock8_02* _This, long _Off)
    {
        *(long*)_This = *(long*)_This + (_Off * 8L);
        return _This;
    }

    /// <summary>
    /// Sets the position to a double pointer. AdvanceGeIterator8 and RetreatGeIterator8 then move
    /// it in 8-byte steps.
    /// </summary>
    internal static unsafe std.NativeBlock8_02* ConstructGeIterator(std.NativeBlock8_02* a, double* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    internal static unsafe std.yc* ViewRqAsYc(std.rq* a)
    {
        return (std.yc*) a;
    }

    internal static unsafe std.yc* ViewRqAsYcAlt(std.rq* a)
    {
        return (std.yc*) a;
    }

    internal static unsafe void AssignRqRange(std.rq* a, std.gz* A_0, std.gz* A_1)
    {
    }

    /// <summary>
    /// Element limit for a container of 24-byte elements. 768614336404564650 × 24 =
    /// 18446744073709551600, just under the ulong maximum. AllocateGzBuffer and AllocateJoBuffer
    /// use the same value and stride.
    /// </summary>
    internal static unsafe ulong GetRqMaxSize(std.rq* a)
    {
        return 768614336404564650ul;
    }

    /// <summary>
    /// Returns the target unchanged. No state is copied from _Al.
    /// </summary>
    internal static unsafe std.yc* AssignYcIterator(std.yc* a, std.yc* _Al)
    {
        return a;
    }

    internal static unsafe std.agi* ViewUpAsAgi(std.up* a)
    {
        return (std.agi*) a;
    }

    internal static unsafe std.agi* ViewUpAsAgiAlt(std.up* a)
    {
        return (std.agi*) a;
    }

    internal static unsafe void AssignUpRange(std.up* a, msdc.InSourceAnnotate.XicInfo** A_0, msdc.InSourceAnnotate.XicInfo** A_1)
    {
    }

    internal static unsafe void CopyUpRange(std.up* a, msdc.InSourceAnnotate.XicInfo** _First, msdc.InSourceAnnotate.XicInfo** _Last)
    {
    }

    internal static unsafe std.agi* AssignAgiIterator(std.agi* a, std.agi* _Al)
    {
        return a;
    }

    internal static unsafe std.abz* ViewYeAsAbz(std.ye* a)
    {
        return (std.abz*) a;
    }

    internal static unsafe std.abz* ViewYeAsAbzAlt(std.ye* a)
    {
        return (std.abz*) a;
    }

    internal static unsafe std.agk* ViewYeAsAgk(std.ye* a)
    {
        return (std.agk*) a;
    }

    /// <summary>
    /// The identity check matters. Without it, uvh would run on the target and then uqo would read
    /// from that same, already processed, object. Self-assignment is therefore a no-op that returns
    /// a.
    /// </summary>
    internal static unsafe std.ye* AssignYeContainer(std.ye* a, std.ye* _Right)
    {
        if (a != _Right)
        {
            uvh(a);
            uqo(a, _Right);
        }
        return a;
    }

    /// <summary>
    /// Reads the first element address stored in the container and returns it typed as an
    /// InSourceAdductEntry pointer.
    /// </summary>
    internal static unsafe msdc.InSourceAdduct.InSourceAdductEntry* GetGcInsPointer(std.gc* a)
    {
        return (msdc.InSourceAdduct.InSourceAdductEntry*)(*(long*)a);
    }

    /// <summary>
    /// Copies the leading eight-byte address from a to b and returns b, the same pattern as
    /// CopyXtToLb.
    /// </summary>
    internal static unsafe std.mw* CopyAglToMw(std.agl* a, std.mw* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static unsafe std.yv* ViewQmAsYv(std.qm* a)
    {
        return (std.yv*) a;
    }

    internal static unsafe std.ags* ViewYwAsAgs(std.yw* a)
    {
        return (std.ags*) a;
    }

    internal static unsafe std.agt* ViewYwAsAgt(std.yw* a)
    {
        return (std.agt*) a;
    }

    /// <summary>
    /// Advances by _Off 8-byte steps. For example, _Off = 5 moves the address 40 bytes.
    /// </summary>
    internal static unsafe std.NativeBlock8_22* AdvanceFwIterator8(std.NativeBlock8_22* a, long _Off)
    {
        *(long*)a = *(long*)a + (_Off * 8L);
        return a;
    }

    internal static unsafe void CopyFqIterator(std.NativeBlock8_01* a, std.NativeBlock8_01* _Right)
    {
    }

    /// <summary>
    /// Stores a pointer to a long. AdvanceFqIterator8 moves it by one long (8 bytes) per step.
    /// </summary>
    internal static unsafe std.NativeBlock8_01* ConstructFqIterator(std.NativeBlock8_01* a, long* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    internal static unsafe std.fu* GetFtPointer(std.ft* a)
    {
        return (std.fu*)(*(long*)a);
    }

    internal static unsafe std.yx* ViewQkAsYx(std.qk* a)
    {
        return (std.yx*) a;
    }

    internal static unsafe std.yx* ViewQkAsYxAlt(std.qk* a)
    {
        return (std.yx*) a;
    }

    internal static unsafe void AssignQkRange(std.qk* a, std.jo* A_0, std.jo* A_1)
    {
    }

    /// <summary>
    /// Same 24-byte element limit as GetRqMaxSize. The value guarantees that AllocateJoBuffer's
    /// count × 24 cannot wrap past the ulong maximum.
    /// </summary>
    internal static unsafe ulong GetQkMaxSize(std.qk* a)
    {
        return 768614336404564650ul;
    }

    internal static unsafe std.yx* AssignYxIterator(std.yx* a, std.yx* _Al)
    {
        return a;
    }

    /// <summary>
    /// Computes the address of element _Pos as base + _Pos × 24 and does no range check. For
    /// example, _Pos = 2 gives base + 48, and _Pos = 0 gives the base itself.
    /// </summary>
    internal static unsafe std.yy* GetYzElementAt(std.yz* a, ulong _Pos)
    {
        return (std.yy*)((long)(_Pos * 0x18L) + *(long*)a);
    }

    internal static unsafe int* GetFvPointer(std.fv* a)
    {
        return (int*)(*(long*)a);
    }

    internal static unsafe double* GetFmPointer(std.fm* a)
    {
        return (double*)(*(long*)a);
    }

    /// <summary>
    /// Returns the first eight bytes of the sixteen-byte block as a uint pointer. The second eight
    /// bytes are ignored.
    /// </summary>
    internal static unsafe uint* GetTtPointer(std.NativeBlock16_08* a)
    {
        return (uint*)(*(long*)a);
    }

    /// <summary>
    /// Builds an iterator at element _Offset of the container by writing base + _Offset × 8 into b.
    /// For example, _Offset = 4 lands 32 bytes in. b is returned so it can be used directly.
    /// </summary>
    internal static unsafe std.NativeBlock8_23* ConstructGhFromOffset(std.gz* a, std.NativeBlock8_23* b, ulong _Offset)
    {
        *(long*)b = ((long)_Offset * 8L) + *(long*)a;
        return b;
    }

    internal static unsafe std.zf* ViewGzAsZf(std.gz* a)
    {
        return (std.zf*) a;
    }

    internal static unsafe std.zf* ViewGzAsZfAlt(std.gz* a)
    {
        return (std.zf*) a;
    }

    internal static unsafe void AssignGzRange(std.gz* a, double* A_0, double* A_1)
    {
    }

    internal static unsafe void CopyGzRange(std.gz* a, double* _First, double* _Last)
    {
    }

    /// <summary>
    /// Forwards the range and the allocator view of a to wcq and discards its return value.
    /// MoveGzRangeResult is the variant that hands that value back.
    /// </summary>
    internal static unsafe void MoveGzRange(std.gz* a, double* _First, double* _Last, double* _Dest)
    {
        wcq(_First, _Last, _Dest, (std.zf*)a);
    }

    internal static unsafe double* MoveGzRangeResult(std.gz* a, double* _First, double* _Last, double* _Dest)
    {
        return wcq(_First, _Last, _Dest, (std.zf*)a);
    }

    /// <summary>
    /// Passes destination, count and the value pointer to wcr together with the allocator view, and
    /// returns whatever wcr returns.
    /// </summary>
    internal static unsafe double* FillGzRange(std.gz* a, double* _Dest, ulong _Count, double* _Val)
    {
        return wcr(_Dest, _Count, _Val, (std.zf*)a);
    }

    /// <summary>
    /// Limit of 2^61 − 1 doubles, so that count × 8 stays below 2^64. This is the same bound
    /// AllocateDoubleBuffer enforces.
    /// </summary>
    internal static unsafe ulong GetGzMaxSize(std.gz* a)
    {
        return 0x1FFFFFFFFFFFFFFFL;
    }

    internal static unsafe std.zf* AssignZfAllocator(std.zf* a, std.zf* _Al)
    {
        return a;
    }

    internal static unsafe double* AllocateDoubleBuffer(std.zf* a, ulong _Count)
    {
        if (_Count > 0x1FFFFFFFFFFFFFFFL)
        {
            rzt();
        }
        ulong byteCount = _Count * 8L;
        return (byteCount >= 0x1000L) ? ((double*) yea(byteCount)) : ((byteCount != 0L) ? ((double*) @new(byteCount)) : null);
    }

    internal static unsafe long* GetGfPointer(std.gf* a)
    {
        return (long*)(*(long*)a);
    }

    internal static unsafe std.zg* ViewAgyAsZg(std.OpaqueRecord24Num76* a)
    {
        return (std.zg*) a;
    }

    /// <summary>
    /// Positions b at element _Offset of 32-byte records: base + _Offset × 32. For example, _Offset
    /// = 3 gives base + 96.
    /// </summary>
    internal static unsafe std.NativeBlock8_30* ConstructGnFromOffset(std.jo* a, std.NativeBlock8_30* b, ulong _Offset)
    {
        *(long*)b = ((long)_Offset * 0x20L) + *(long*)a;
        return b;
    }

    internal static unsafe std.zg* ViewJoAsZg(std.jo* a)
    {
        return (std.zg*) a;
    }

    /// <summary>
    /// Forwards to wda with the allocator view. The Result overload below returns wda's value, and
    /// the WithTag overload ignores its tag argument.
    /// </summary>
    internal static unsafe void MoveJoRange(std.jo* a, std.fu* _First, std.fu* _Last, std.fu* _Dest)
    {
        wda(_First, _Last, _Dest, (std.zg*) a);
    }

    internal static unsafe std.fu* MoveJoRangeResult(std.jo* a, std.fu* _First, std.fu* _Last, std.fu* _Dest)
    {
        return wda(_First, _Last, _Dest, (std.zg*) a);
    }

    /// <summary>
    /// 2^59 − 1 elements, the largest count whose 32-byte size still fits in a ulong. This matches
    /// AllocateFuBuffer and AllocateAboBuffer.
    /// </summary>
    internal static unsafe ulong GetJoMaxSize(std.jo* a)
    {
        return 0x7FFFFFFFFFFFFFFL;
    }

    internal static unsafe std.zg* AssignZgAllocator(std.zg* a, std.zg* _Al)
    {
        return a;
    }

    internal static unsafe std.fu* AllocateFuBuffer(std.zg* a, ulong _Count)
    {
        if (_Count > 0x7FFFFFFFFFFFFFFL)
        {
            rzt();
        }
        ulong byteCount = _Count * 0x20L;
        return (byteCount >= 0x1000L) ? ((std.fu*) yea(byteCount)) : ((byteCount != 0L) ? ((std.fu*) @new(byteCount)) : null);
    }

    internal static unsafe std.zh* ViewQfAsZh(std.qf* a)
    {
        return (std.zh*) a;
    }

    internal static unsafe std.zh* ViewQfAsZhAlt(std.qf* a)
    {
        return (std.zh*) a;
    }

    internal static unsafe void AssignQfRange(std.qf* a, long* A_0, long* A_1)
    {
    }

    internal static unsafe ulong GetQfMaxSize(std.qf* a)
    {
        return 0x1FFFFFFFFFFFFFFFL;
    }

    internal static unsafe std.zh* AssignZhAllocator(std.zh* a, std.zh* _Al)
    {
        return a;
    }

    internal static unsafe sbyte* ReturnSbytePointer(sbyte* _Val)
    {
        return _Val;
    }

    internal static unsafe std.zi* ViewAhcAsZi(std.OpaqueRecord24Num17* a)
    {
        return (std.zi*) a;
    }

    internal static unsafe void AssignHtRange(std.ht* a, int* _First, int* _Last)
    {
    }

    /// <summary>
    /// Limit of 2^62 − 1 elements. Multiplied by the 4-byte size of the int elements MoveHtRange
    /// handles, this stays within a ulong.
    /// </summary>
    internal static unsafe ulong GetHtMaxSize(std.ht* a)
    {
        return 0x3FFFFFFFFFFFFFFFL;
    }

    internal static unsafe uint* GetAhdPointer(std.ahd* a)
    {
        return (uint*)(*(long*)a);
    }

    /// <summary>
    /// Passes the 32-byte block to uvt reinterpreted as ahd. No other work is done here.
    /// </summary>
    internal static unsafe void DestroyAheContents(std.NativeBlock32_01* a)
    {
        uvt((std.ahd*) a);
    }

    /// <summary>
    /// Equality compares only the stored byte addresses, so two iterators over different strings
    /// are equal only if they point at the same byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreFkIteratorsEqual(std.fk* a, std.fk* _Right)
    {
        return (*(long*)a == *(long*)_Right);
    }

    /// <summary>
    /// Advances by _Off bytes directly, with no scaling, because the elements are single sbytes.
    /// </summary>
    internal static unsafe std.fk* AdvanceFkIterator(std.fk* a, long _Off)
    {
        *(long*)a = *(long*)a + _Off;
        return a;
    }

    internal static unsafe std.fk* ConstructFkFromString(std.fk* a, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    /// <summary>
    /// Clears the stored address to zero. GetIzPointer-style reads on such a value would yield
    /// null.
    /// </summary>
    internal static unsafe std.fk* ResetFkIterator(std.fk* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static unsafe std.aba* ViewPnAsAba(std.pn* a)
    {
        return (std.aba*)a;
    }

    internal static unsafe std.aba* ViewPnAsAbaAlt(std.pn* a)
    {
        return (std.aba*) a;
    }

    internal static unsafe void ReleaseBxtyNode(std.acp._Bxty* _This)
    {
    }

    internal static unsafe std.aba* AssignAbaAllocator(std.aba* a, std.aba* _Al)
    {
        return a;
    }

    /// <summary>
    /// Returns long.MaxValue as a ulong. Unlike the other limits, it is not derived from an element
    /// size.
    /// </summary>
    internal static unsafe ulong GetAbaMaxSize(std.aba* _This)
    {
        return 0x7FFFFFFFFFFFFFFFL;
    }

    internal static unsafe sbyte* GetIzPointer(std.iz* a)
    {
        return (sbyte*)(*(long*)a);
    }

    internal static unsafe std.abb* ViewFuAsAbb(std.fu* a)
    {
        return (std.abb*) a;
    }

    internal static unsafe std.abb* ViewFuAsAbbAlt(std.fu* a)
    {
        return (std.abb*) a;
    }

    internal static unsafe std.abb* ConvertFuToAbb(std.fu* a, std.abb* b)
    {
        return b;
    }

    /// <summary>
    /// Calls uiw on the target and then ujn with the source. There is no identity check, unlike
    /// AssignYeContainer, so the order of those two calls is all that governs self-assignment.
    /// </summary>
    internal static unsafe void AssignFuContainer(std.fu* a, std.fu* _Right, std._Equal_allocators __unnamed001)
    {
        uiw(a);
        ujn(a, _Right);
    }

    internal static unsafe void ReleaseAcqBxtyNode(std.acq._Bxty* _This)
    {
    }

    internal static unsafe std.abb* AssignAbbAllocator(std.abb* a, std.abb* _Al)
    {
        return a;
    }

    internal static unsafe sbyte* AllocateSbyteBuffer(std.abb* a, ulong _Count)
    {
        return (_Count >= 0x1000L) ? ((sbyte*) yea(_Count)) : ((_Count != 0L) ? ((sbyte*) @new(_Count)) : null);
    }

    /// <summary>
    /// Returns the -1 sentinel that NormalizeMetaPosition turns into 0.
    /// </summary>
    internal static int GetNoPosition()
    {
        return -1;
    }

    /// <summary>
    /// Maps the -1 sentinel to 0 and leaves every other value, including other negatives,
    /// unchanged. For example, -1 becomes 0, 7 stays 7, and -2 stays -2.
    /// </summary>
    internal static unsafe int NormalizeMetaPosition(int* _Meta)
    {
        int num = *_Meta;
        return ((num == -1) ? 0 : num);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreIntsEqual(int* _Left, int* _Right)
    {
        return (*_Left == *_Right);
    }

    /// <summary>
    /// The cast through byte turns negative signed chars into 128–255 instead of sign-extending
    /// them. For example, -1 becomes 255, while 65 stays 65.
    /// </summary>
    internal static unsafe int ConvertCharToByte(sbyte* _Ch)
    {
        return (byte)(*_Ch);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreSbytesEqual(sbyte* _Left, sbyte* _Right)
    {
        return (*_Left == *_Right);
    }

    internal static unsafe void AssignChar(char* _Left, char* _Right)
    {
        _Left[0] = _Right[0];
    }

    /// <summary>
    /// Copies _Count UTF-16 chars, that is _Count × 2 bytes. memmove keeps the result correct when
    /// the two ranges overlap. Returns the destination pointer.
    /// </summary>
    internal static unsafe char* CopyCharRange(char* _First1, char* _First2, ulong _Count)
    {
        memmove(_First1, _First2, _Count * 2L);
        return _First1;
    }

    /// <summary>
    /// Runs ukt first. Bit 0 of A_0 then decides whether the 216-byte storage is also released, so
    /// 0 tears the object down but leaves its memory. The same address is returned either way, and
    /// it must not be used after a free.
    /// </summary>
    internal static unsafe void* DeleteIdentification(msdc.Identification* a, uint A_0)
    {
        ukt(a);
        if (0 != (1 & A_0))
        {
            delete(a, 216UL);
        }
        return a;
    }

    /// <summary>
    /// Same pattern as DeleteIdentification: uku always runs, and the 128-byte block is freed only
    /// when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DeleteAnnotation(msdc.InSourceAnnotate.Annotation* a, uint A_0)
    {
        uku(a);
        if (0 != (1 & A_0))
        {
            delete(a, 128UL);
        }
        return a;
    }

    /// <summary>
    /// sun always runs. The 160-byte object is freed only for odd A_0, so for example A_0 = 1 frees
    /// it and A_0 = 2 does not.
    /// </summary>
    internal static unsafe void* DeleteGroup(msdc.Group* a, uint A_0)
    {
        sun(a);
        if (0 != (1 & A_0))
        {
            delete(a, 160UL);
        }
        return a;
    }

    /// <summary>
    /// ReleaseTdfReader runs before any free, so the reader is torn down while its storage is still
    /// valid. The 72 bytes are released only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DeleteTdfReader(msdc.tdf.TdfReader* a, uint A_0)
    {
        ReleaseTdfReader(a);
        if (0 != (1 & A_0))
        {
            delete(a, 72UL);
        }
        return a;
    }

    /// <summary>
    /// ReleaseMzmlReader always runs, and the 16-byte reader object is freed only under flag bit 0.
    /// </summary>
    internal static unsafe void* DeleteMzmlReader(msdc.reader.MzmlReader* a, uint A_0)
    {
        ReleaseMzmlReader(a);
        if (0 != (1 & A_0))
        {
            delete(a, 16UL);
        }
        return a;
    }

    /// <summary>
    /// ukv runs first, then the 248-byte XIC is freed only if A_0 is odd.
    /// </summary>
    internal static unsafe void* DeleteXic(msdc.XIC* a, uint A_0)
    {
        ukv(a);
        if (0 != (1 & A_0))
        {
            delete(a, 248UL);
        }
        return a;
    }

    /// <summary>
    /// ukw always runs. 0x1B8 (440) bytes are released only when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DeleteXicLet(msdc.XIC.XIClet* a, uint A_0)
    {
        ukw(a);
        if (0 != (1 & A_0))
        {
            delete(a, 0x1B8L);
        }
        return a;
    }

    /// <summary>
    /// Flag-driven counterpart of DisposeIsotopeCorrelation. It makes the same sos call and frees
    /// the same 136 bytes, but has no null check and frees only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DeleteIsotopeCorrelation(msdc.IsotopeCorrelation* a, uint A_0)
    {
        sos(a);
        if (0 != (1 & A_0))
        {
            delete(a, 0x88L);
        }
        return a;
    }

    internal static unsafe std.lb* ConstructLbFromNode(std.lb* a, std.afy* A_0, std.ahv* A_1)
    {
        *(long*)a = (long)A_0;
        return a;
    }

    internal static unsafe std.mw* ConstructMwFromNode(std.mw* a, std.ahw* A_0, std.ahx* A_1)
    {
        *(long*)a = (long)A_0;
        return a;
    }

    /// <summary>
    /// Reads the stored address and passes it to udy only when it is non-zero, so an empty or
    /// already-cleared buffer causes no call.
    /// </summary>
    internal static unsafe void ReleaseAhzBuffer(std.ahz* a)
    {
        ulong arg0 = (ulong) (*(long*)a);
        if (arg0 != 0L)
        {
            udy(arg0);
        }
    }

    internal static unsafe std.ur* ConstructUrFromNode(std.ur* a, std.ahw* _Pnode, std.ahx* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }

    internal static unsafe std.adg* ViewAiaAsAdg(std.OpaqueRecord24Num97* a)
    {
        return (std.adg*) a;
    }

    internal static unsafe std.adk* ViewAibAsAdk(std.OpaqueRecord16Num67* a)
    {
        return (std.adk*) a;
    }

    /// <summary>
    /// Calls wem on the object viewed as adk and writes the result into the object's own first
    /// eight bytes. The object therefore serves as both the argument and the destination.
    /// </summary>
    internal static unsafe void InitializeUuFromAdk(std.uu* _This)
    {
        *(long*)_This = (long)wem((std.adk*) _This);
    }

    internal static unsafe std.adl* ConvertUuToAdl(std.uu* a, std.adl* b)
    {
        return b;
    }

    internal static unsafe std.adt* ViewAifAsAdt(std.OpaqueRecord16Num56* a)
    {
        return (std.adt*) a;
    }

    /// <summary>
    /// Same self-initialising pattern as InitializeUuFromAdk, using weo on the adt view.
    /// </summary>
    internal static unsafe void InitializeVgFromAdt(std.vg* _This)
    {
        *(long*)_This = (long)weo((std.adt*) _This);
    }

    internal static unsafe std.vl* ViewAigAsVl(std.OpaqueRecord24Num101* a)
    {
        return (std.vl*) a;
    }

    internal static unsafe std.vl* ViewAigAsVlAlt(std.OpaqueRecord24Num101* a)
    {
        return (std.vl*) a;
    }

    internal static unsafe void AssignThRange(std.th* a, std.rx** _First, std.rx** _Last)
    {
    }

    /// <summary>
    /// Buffer of pointers, 8 bytes each, limited to 2^61 − 1 entries. At 512 entries and above the
    /// byte size reaches 4096 and yea is used. Zero entries give null.
    /// </summary>
    internal static unsafe std.rx** AllocateRxPointerBuffer(std.vl* a, ulong _Count)
    {
        if (_Count > 0x1FFFFFFFFFFFFFFFL)
        {
            rzt();
        }
        ulong byteCount = _Count * 8L;
        return (byteCount >= 0x1000L) ? ((std.rx**) yea(byteCount)) : ((byteCount != 0L) ? ((std.rx**) @new(byteCount)) : null);
    }

    internal static unsafe std.aef* ViewAimAsAef(std.OpaqueRecord24Num81* a)
    {
        return (std.aef*) a;
    }

    internal static unsafe void AssignIwIterator(std.NativeBlock8_19* a, std.NativeBlock8_19* _Right)
    {
    }

    /// <summary>
    /// Stride of 24 bytes per step. For example, _Off = 2 moves the address 48 bytes.
    /// </summary>
    internal static unsafe std.NativeBlock8_19* AdvanceIwIterator24(std.NativeBlock8_19* _This, long _Off)
    {
        *(long*)_This = *(long*)_This + (_Off * 0x18L);
        return _This;
    }

    internal static unsafe std.ain* ViewVrAsAin(std.vr* a)
    {
        return (std.ain*) a;
    }

    /// <summary>
    /// Stride of 16 bytes per step. For example, _Off = -1 moves back 16 bytes.
    /// </summary>
    internal static unsafe std.NativeBlock8_12* AdvanceKiIterator16(std.NativeBlock8_12* _This, long _Off)
    {
        *(long*)_This = *(long*)_This + (_Off * 0x10L);
        return _This;
    }

    internal static unsafe std.afi* ViewAjmAsAfi(std.OpaqueRecord24Num100* a)
    {
        return (std.afi*) a;
    }

    internal static unsafe std.xc* ViewAjnAsXc(std.OpaqueRecord24Num89* a)
    {
        return (std.xc*) a;
    }

    internal static unsafe std.xe* ViewHrAsXe(std.hr* a)
    {
        return (std.xe*) a;
    }

    internal static unsafe std.afk* ViewAjoAsAfk(std.OpaqueRecord16Num45* a)
    {
        return (std.afk*) a;
    }

    internal static unsafe void ReleaseAbpNode(std.abp* a, std.abo* _Ptr)
    {
    }

    /// <summary>
    /// Same limit and 32-byte size as AllocateFuBuffer, but the result is typed as abo.
    /// </summary>
    internal static unsafe std.abo* AllocateAboBuffer(std.afk* a, ulong _Count)
    {
        if (_Count > 0x7FFFFFFFFFFFFFFL)
        {
            rzt();
        }
        ulong byteCount = _Count * 0x20L;
        return (byteCount >= 0x1000L) ? ((std.abo*) yea(byteCount)) : ((byteCount != 0L) ? ((std.abo*) @new(byteCount)) : null);
    }

    internal static unsafe std.xf* ViewAjpAsXf(std.OpaqueRecord24Num78* a)
    {
        return (std.xf*) a;
    }

    internal static unsafe void AssignSbRange(std.sb* a, std.hk* _First, std.hk* _Last)
    {
    }

    internal static unsafe std.afl* ViewAjqAsAfl(std.OpaqueRecord24Num102* a)
    {
        return (std.afl*) a;
    }

    /// <summary>
    /// 4-byte stride matching the int pointer that ConstructIntIterator stores in the same block
    /// type.
    /// </summary>
    internal static unsafe std.NativeBlock8_04* AdvanceJrIterator4(std.NativeBlock8_04* a, long _Off)
    {
        *(long*)a = *(long*)a + (_Off * 4L);
        return a;
    }

    internal static unsafe std.ajs* ViewXhAsAjs(std.xh* a)
    {
        return (std.ajs*) a;
    }

    internal static unsafe std.afq* ViewAjtAsAfq(std.OpaqueRecord24Num115* a)
    {
        return (std.afq*) a;
    }

    internal static unsafe void CopyXjRange(std.xj* a, ulong* _First, ulong* _Last)
    {
    }

    internal static unsafe std.xk* ViewRlAsXk(std.rl* a)
    {
        return (std.xk*) a;
    }

    internal static unsafe std.ajv* ViewAjuAsAjv(std.OpaqueRecord24Num52* a)
    {
        return (std.ajv*) a;
    }

    internal static unsafe float* ViewRoAsFloat(std.ro* a)
    {
        return (float*) a;
    }

    internal static unsafe std.ajx* ViewXmAsAjx(std.xm* a)
    {
        return (std.ajx*) a;
    }

    /// <summary>
    /// Copies the first eight bytes from a into b, returning b.
    /// </summary>
    internal static unsafe std.la* CopyXmToLa(std.xm* a, std.la* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static unsafe std.NativeBlock8_09* AdvanceIuIterator32(std.NativeBlock8_09* a, long _Off)
    {
        *(long*)a = *(long*)a + (_Off * 0x20L);
        return a;
    }

    /// <summary>
    /// Stores the node address and ignores _Plist, the same as ConstructLbFromNode.
    /// </summary>
    internal static unsafe std.oc* ConstructOcFromNode(std.oc* a, std.afy* _Pnode, std.ahv* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }

    internal static unsafe std.xr* ViewReAsXr(std.re* a)
    {
        return (std.xr*) a;
    }

    /// <summary>
    /// Forwards the gv range and the allocator view to whf. Any return value is dropped.
    /// </summary>
    internal static unsafe void MoveReRange(std.re* a, std.gv* _First, std.gv* _Last, std.gv* _Dest)
    {
        whf(_First, _Last, _Dest, (std.xr*)a);
    }

    internal static unsafe ulong GetXrMaxSize(std.xr* _This)
    {
        return 461168601842738790ul;
    }

    internal static unsafe std.gv* AllocateGvBuffer(std.xr* a, ulong _Count)
    {
        if (_Count > 461168601842738790ul)
        {
            rzt();
        }
        ulong byteCount = _Count * 40L;
        return (byteCount >= 0x1000L) ? ((std.gv*) yea(byteCount)) : ((byteCount != 0L) ? ((std.gv*) @new(byteCount)) : null);
    }

    internal static unsafe std.akc* ViewAkbAsAkc(std.OpaqueRecord24Num49* a)
    {
        return (std.akc*) a;
    }

    internal static unsafe float* ViewRnAsFloat(std.rn* a)
    {
        return (float*) a;
    }

    internal static unsafe void DestroyAhvNode(std.ahv* _This, std.afy* _Ptr)
    {
    }

    internal static unsafe std.ake* ViewXtAsAke(std.xt* a)
    {
        return (std.ake*) a;
    }

    internal static unsafe std.gl* GetGkPointer(std.gk* a)
    {
        return (std.gl*)(*(long*)a);
    }

    internal static unsafe std.aga* ViewAkgAsAga(std.OpaqueRecord16Num72* a)
    {
        return (std.aga*) a;
    }

    internal static unsafe std.aki* ViewAkhAsAki(std.OpaqueRecord24Num50* a)
    {
        return (std.aki*) a;
    }

    internal static unsafe float* ViewRcAsFloat(std.rc* a)
    {
        return (float*) a;
    }

    internal static unsafe std.akl* ViewXzAsAkl(std.xz* a)
    {
        return (std.akl*) a;
    }

    internal static unsafe std.lc* CopyXzToLc(std.xz* a, std.lc* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static unsafe std.ya* ViewAknAsYa(std.OpaqueRecord24Num107* a)
    {
        return (std.ya*) a;
    }

    /// <summary>
    /// Same backward 8-byte step as RetreatGhIterator8, applied to the double iterator built by
    /// ConstructGeIterator.
    /// </summary>
    internal static unsafe std.NativeBlock8_02* RetreatGeIterator8(std.NativeBlock8_02* a, long _Off)
    {
        *(long*)a = *(long*)a + (_Off * -8L);
        return a;
    }

    internal static unsafe void SkipGeIterator(std.NativeBlock8_02* a, long _Off)
    {
    }

    internal static unsafe std.yc* ViewAkoAsYc(std.OpaqueRecord24Num106* a)
    {
        return (std.yc*) a;
    }

    internal static unsafe std.yc* ViewAkoAsYcAlt(std.OpaqueRecord24Num106* a)
    {
        return (std.yc*) a;
    }

    /// <summary>
    /// Forwards the gz range to whj with the yc view of a.
    /// </summary>
    internal static unsafe void MoveRqRange(std.rq* a, std.gz* _First, std.gz* _Last, std.gz* _Dest)
    {
        whj(_First, _Last, _Dest, (std.yc*)a);
    }

    internal static unsafe ulong GetYcMaxSize(std.yc* _This)
    {
        return 768614336404564650ul;
    }

    internal static unsafe std.gz* AllocateGzBuffer(std.yc* a, ulong _Count)
    {
        if (_Count > 768614336404564650ul)
        {
            rzt();
        }
        ulong byteCount = _Count * 0x18L;
        return (byteCount >= 0x1000L) ? ((std.gz*) yea(byteCount)) : ((byteCount != 0L) ? ((std.gz*) @new(byteCount)) : null);
    }

    internal static unsafe std.agi* ViewAkrAsAgi(std.OpaqueRecord24Num22* a)
    {
        return (std.agi*) a;
    }

    internal static unsafe std.agi* ViewAkrAsAgiAlt(std.OpaqueRecord24Num22* a)
    {
        return (std.agi*) a;
    }

    /// <summary>
    /// Allocates a pointer array with the same limit and 8-byte entries as AllocateRxPointerBuffer,
    /// typed for XicInfo pointers.
    /// </summary>
    internal static unsafe msdc.InSourceAnnotate.XicInfo** AllocateXicInfoBuffer(std.agi* a, ulong _Count)
    {
        if (_Count > 0x1FFFFFFFFFFFFFFFL)
        {
            rzt();
        }
        ulong byteCount = _Count * 8L;
        return (byteCount >= 0x1000L) ? ((msdc.InSourceAnnotate.XicInfo**) yea(byteCount)) : ((byteCount != 0L) ? ((msdc.InSourceAnnotate.XicInfo**) @new(byteCount)) : null);
    }

    internal static unsafe std.agk* ViewAksAsAgk(std.OpaqueRecord16Num63* a)
    {
        return (std.agk*) a;
    }

    /// <summary>
    /// Writes the result of wge on the agk view into the object's first eight bytes.
    /// </summary>
    internal static unsafe void InitializeYeFromAgk(std.ye* a)
    {
        *(long*)a = (long)wge((std.agk*)a);
    }

    internal static unsafe std.adu* ConvertYeToAdu(std.ye* a, std.adu* b)
    {
        return b;
    }

    /// <summary>
    /// Performs the same uvh then uqo sequence as AssignYeContainer, but without its identity
    /// check. The _Equal_allocators tag is not read.
    /// </summary>
    internal static unsafe void AssignYeWithAllocator(std.ye* a, std.ye* _Right, std._Equal_allocators __unnamed001)
    {
        uvh(a);
        uqo(a, _Right);
    }

    internal static unsafe std.yg* ViewYfAsYg(std.yf* a)
    {
        return (std.yg*) a;
    }

    internal static unsafe std.akx* ViewYsAsAkx(std.ys* a)
    {
        return (std.akx*) a;
    }

    internal static unsafe std.yv* ViewAkzAsYv(std.OpaqueRecord24Num87* a)
    {
        return (std.yv*) a;
    }

    internal static unsafe std.fs* GetFrPointer(std.fr* a)
    {
        return (std.fs*)(*(long*)a);
    }

    internal static unsafe std.agt* ViewAlaAsAgt(std.OpaqueRecord16Num69* a)
    {
        return (std.agt*) a;
    }

    /// <summary>
    /// Writes the result of wgl on the agt view into the first eight bytes of a.
    /// </summary>
    internal static unsafe void InitializeYwFromAgt(std.yw* a)
    {
        *(long*)a = (long)wgl((std.agt*)a);
    }

    internal static unsafe std.NativeBlock8_01* AdvanceFqIterator8(std.NativeBlock8_01* a, long _Off)
    {
        *(long*)a = *(long*)a + (_Off * 8L);
        return a;
    }

    internal static unsafe std.yx* ViewAlbAsYx(std.OpaqueRecord24Num110* a)
    {
        return (std.yx*) a;
    }

    internal static unsafe std.yx* ViewAlbAsYxAlt(std.OpaqueRecord24Num110* a)
    {
        return (std.yx*) a;
    }

    /// <summary>
    /// Forwards the jo range to whn with the yx view.
    /// </summary>
    internal static unsafe void MoveQkRange(std.qk* a, std.jo* _First, std.jo* _Last, std.jo* _Dest)
    {
        whn(_First, _Last, _Dest, (std.yx*)a);
    }

    internal static unsafe ulong GetYxMaxSize(std.yx* A_0)
    {
        return 768614336404564650ul;
    }

    /// <summary>
    /// Same 24-byte rule as AllocateGzBuffer, returning jo storage.
    /// </summary>
    internal static unsafe std.jo* AllocateJoBuffer(std.yx* a, ulong _Count)
    {
        if (_Count > 768614336404564650ul)
        {
            rzt();
        }
        ulong byteCount = _Count * 0x18L;
        return (byteCount >= 0x1000L) ? ((std.jo*) yea(byteCount)) : ((byteCount != 0L) ? ((std.jo*) @new(byteCount)) : null);
    }

    internal static unsafe std.ald* ViewYzAsAld(std.yz* a)
    {
        return (std.ald*) a;
    }

    internal static unsafe std.ald* ViewYzAsAldAlt(std.yz* a)
    {
        return (std.ald*) a;
    }

    internal static unsafe void AssignYzRange(std.yz* a, std.yy* _First, std.yy* _Last)
    {
    }

    /// <summary>
    /// Duplicate of GetYzElementAt, with the same base + _Pos × 24 arithmetic and no range check.
    /// </summary>
    internal static unsafe std.yy* GetYzElementAtAlt(std.yz* a, ulong _Pos)
    {
        return (std.yy*)((long)(_Pos * 0x18L) + *(long*)a);
    }

    internal static unsafe std.ald* AssignAldAllocator(std.ald* a, std.ald* _Al)
    {
        return a;
    }

    /// <summary>
    /// Builds a new bit set from _Mode. Bit 0 clear gives 4, bit 1 clear adds 2, bit 3 set adds 8,
    /// and bit 2 set adds 0x10. For example, 0 → 6, 1 → 2, 3 → 0, 8 → 14, and 4 → 22. Bits above 3
    /// are dropped.
    /// </summary>
    internal static int NormalizeOpenMode(int _Mode)
    {
        int num = (0 == (1 & _Mode)) ? 4 : 0;
        if (0 == (2 & _Mode))
        {
            num |= 2;
        }
        if (0 != (8 & _Mode))
        {
            num |= 8;
        }
        if (0 != (4 & _Mode))
        {
            num |= 0x10;
        }
        return num;
    }

    internal static unsafe std.zf* ViewAlfAsZf(std.OpaqueRecord24Num14* a)
    {
        return (std.zf*) a;
    }

    internal static unsafe std.zf* ViewAlfAsZfAlt(std.OpaqueRecord24Num14* a)
    {
        return (std.zf*) a;
    }

    /// <summary>
    /// The kx tag is unused, and the call is identical to MoveGzRange.
    /// </summary>
    internal static unsafe void MoveGzRangeWithTag(std.gz* a, double* _First, double* _Last, double* _Dest, std.kx __unnamed003)
    {
        wcq(_First, _Last, _Dest, (std.zf*) a);
    }

    internal static unsafe ulong GetZfMaxSize(std.zf* A_0)
    {
        return 0x1FFFFFFFFFFFFFFFL;
    }

    internal static unsafe std.zg* ViewAgyAsZgAlt(std.OpaqueRecord24Num76* a)
    {
        return (std.zg*) a;
    }

    internal static unsafe void MoveJoRangeWithTag(std.jo* a, std.fu* _First, std.fu* _Last, std.fu* _Dest, std.kx __unnamed003)
    {
        wda(_First, _Last, _Dest, (std.zg*) a);
    }

    internal static unsafe ulong GetZgMaxSize(std.zg* A_0)
    {
        return 0x7FFFFFFFFFFFFFFL;
    }

    internal static unsafe std.zh* ViewAliAsZh(std.OpaqueRecord24Num6* a)
    {
        return (std.zh*) a;
    }

    internal static unsafe std.zh* ViewAliAsZhAlt(std.OpaqueRecord24Num6* a)
    {
        return (std.zh*) a;
    }

    internal static unsafe void AssignQfLongRange(std.qf* a, long* _First, long* _Last)
    {
    }

    internal static unsafe void MoveQfRange(std.qf* a, long* _First, long* _Last, long* _Dest)
    {
        whp(_First, _Last, _Dest, (std.zh*) a);
    }

    internal static unsafe ulong GetZhMaxSize(std.zh* A_0)
    {
        return 0x1FFFFFFFFFFFFFFFL;
    }

    internal static unsafe long* AllocateLongBuffer(std.zh* a, ulong _Count)
    {
        if (_Count > 0x1FFFFFFFFFFFFFFFL)
        {
            rzt();
        }
        ulong byteCount = _Count * 8L;
        return (byteCount >= 0x1000L) ? ((long*) yea(byteCount)) : ((byteCount != 0L) ? ((long*) @new(byteCount)) : null);
    }

    internal static unsafe void CopyNlIterator(std.NativeBlock16_05* a, std.NativeBlock16_05* _Right)
    {
    }

    internal static unsafe std.zi* ViewHtAsZi(std.ht* a)
    {
        return (std.zi*) a;
    }

    /// <summary>
    /// Forwards the int range to whr with the zi view of a.
    /// </summary>
    internal static unsafe void MoveHtRange(std.ht* a, int* _First, int* _Last, int* _Dest)
    {
        whr(_First, _Last, _Dest, (std.zi*)a);
    }

    internal static unsafe ulong GetZiMaxSize(std.zi* A_0)
    {
        return 0x3FFFFFFFFFFFFFFFL;
    }
}
