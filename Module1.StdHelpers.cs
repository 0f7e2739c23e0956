internal partial class Module1 {
    /// <summary>
    /// Forwards to Math.Abs, so a NaN input comes back as NaN and negative zero comes back as
    /// positive zero.
    /// </summary>
    internal static double AbsoluteValue(double _Xx) {
        return System.Math.Abs(_Xx);
    }

    /// <summary>
    /// The largest value an sbyte can hold.
    /// </summary>
    internal static sbyte SByteMaxValue() {
        return sbyte.MaxValue;
    }

    /// <summary>
    /// The largest value a byte can hold.
    /// </summary>
    internal static byte ByteMaxValue() {
        return byte.MaxValue;
    }

    /// <summary>
    /// The largest value a long can hold, 2^63 - 1.
    /// </summary>
    internal static long LongMaxValue() {
        return long.MaxValue;
    }

    /// <summary>
    /// Ignores _Size and allocates nothing: it hands back _Where unchanged. The caller must own
    /// storage at that address that is already large enough for the object it builds there.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _Size, void* _Where) {
        return _Where;
    }

    /// <summary>
    /// Passes the exception_ptr storage to __ExceptionPtrDestroy. After this call self must not be
    /// read as a live exception_ptr until something is assigned into it again.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self) {
        __ExceptionPtrDestroy((void*)self);
    }

    /// <summary>
    /// Copies _Rhs into self through __ExceptionPtrCopy and returns self, so assignments can be
    /// chained the way operator= results are.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs) {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes) {
        return @new(_Bytes);
    }

    /// <summary>
    /// This hook and the three after it have empty bodies. Copying, resetting or binding a
    /// container or iterator base therefore changes no state, and their arguments are never read.
    /// </summary>
    internal static unsafe void ResetContainerBase(std._Container_base0* self) {
    }

    internal static unsafe void CopyContainerBase(std._Container_base0* self, std._Container_base0* other) {
    }

    internal static unsafe void SetContainerAllocator(std._Container_base0* self, std._Fake_allocator* allocator) {
    }

    internal static unsafe void BindIteratorBase(std._Iterator_base0* self, void* container) {
    }

    /// <summary>
    /// Always returns a null container pointer, whatever iterator is passed in.
    /// </summary>
    internal static unsafe std._Container_base0* NullContainerBase(std._Iterator_base0* self) {
        return default(std._Container_base0*);
    }

    /// <summary>
    /// Copies the first 8 bytes of _Right into self, which is the whole pointer-sized field the
    /// assignment needs, then returns self for chaining.
    /// </summary>
    internal static unsafe std._Iterator_base12* AssignIteratorBase(std._Iterator_base12* self, std._Iterator_base12* _Right) {
        *((long*)self) = *((long*)_Right);
        return self;
    }

    /// <summary>
    /// Returns self untouched; the allocator and container arguments are ignored.
    /// </summary>
    internal static unsafe std._Fake_proxy_ptr_impl* InitFakeProxyPtr(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container) {
        return self;
    }

    internal static unsafe void ResetFakeProxyPtr(std._Fake_proxy_ptr_impl* self) {
    }

    /// <summary>
    /// Returns self without reading or copying anything from other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.pf* AssignPf(std.pf* self, std.pf* other) {
        return self;
    }

    /// <summary>
    /// Every case only breaks, so no memory order has any effect here. A value outside the enum
    /// also falls through silently rather than throwing.
    /// </summary>
    internal static void ApplyMemoryOrder(std.memory_order _Order) {
        switch (_Order) {
            case std.memory_order.memory_order_relaxed: {
                break;
            }

            case std.memory_order.memory_order_consume: {
                break;
            }

            case std.memory_order.memory_order_acquire: {
                break;
            }

            case std.memory_order.memory_order_release: {
                break;
            }

            case std.memory_order.memory_order_acq_rel: {
                break;
            }

            case std.memory_order.memory_order_seq_cst: {
                break;
            }
        }
    }

    internal static unsafe void ReleaseErrorCategory(std.error_category* self) {
    }

    /// <summary>
    /// The error value is read as the first int stored in the error_code.
    /// </summary>
    internal static unsafe int GetErrorCodeValue(std.error_code* self) {
        return *((int*)self);
    }

    /// <summary>
    /// Zero means no error: the result is true only for a nonzero stored value. For example, 2
    /// gives true and 0 gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasErrorCodeValue(std.error_code* self) {
        return *((int*)self) != 0;
    }

    /// <summary>
    /// Reads the condition value the same way as GetErrorCodeValue, from the first int of the
    /// object.
    /// </summary>
    internal static unsafe int GetErrorConditionValue(std.error_condition* self) {
        return *((int*)self);
    }

    /// <summary>
    /// The first 8-byte field of self is handed to __std_system_error_deallocate_message as the
    /// message handle. The field itself is left as it was.
    /// </summary>
    internal static unsafe void DeallocateSystemErrorMessage(std._System_error_message* self) {
        __std_system_error_deallocate_message((sbyte*)*((long*)self));
    }

    internal static unsafe void ResetGenericErrorCategory(std._Generic_error_category* self) {
    }

    internal static unsafe void ResetSystemErrorCategory(std._System_error_category* self) {
    }

    internal static unsafe std.error_category* GetSystemErrorCategory2() {
        return ((std.error_category*)GetSystemErrorCategory());
    }

    internal static unsafe std.error_category* GetGenericErrorCategory2() {
        return ((std.error_category*)GetGenericErrorCategory());
    }

    internal static unsafe void ReleaseRefCountBase(std._Ref_count_base* self) {
    }

    /// <summary>
    /// Always returns null, so no typed data is exposed for any requested type_info.
    /// </summary>
    internal static unsafe void* GetRefCountTypeInfo(std._Ref_count_base* self, type_info* type) {
        return default(void*);
    }

    /// <summary>
    /// Forwards the two half-open ranges [first, last) and the collation vector to _Strcoll. The
    /// sign of the result orders the first range against the second.
    /// </summary>
    internal static unsafe int CompareCollate(sbyte* _First1, sbyte* _Last1, sbyte* _First2, sbyte* _Last2, _Collvec* _Vector) {
        return _Strcoll(_First1, _Last1, _First2, _Last2, _Vector);
    }

    /// <summary>
    /// Forwards both half-open ranges and the collation vector to _Strxfrm and returns the length
    /// it reports unchanged.
    /// </summary>
    internal static unsafe ulong TransformCollate(sbyte* _First1, sbyte* _Last1, sbyte* _First2, sbyte* _Last2, _Collvec* _Vector) {
        return _Strxfrm(_First1, _Last1, _First2, _Last2, _Vector);
    }

    internal static unsafe std.ios_base* SetIosBaseDefaultFloat(std.ios_base* _Iosbase) {
        UnsetStreamFlags(_Iosbase, 12288);
        return _Iosbase;
    }

    /// <summary>
    /// 12288 is 8192 | 4096, so the mask covers both the value passed here and the one
    /// SetIosBaseScientific passes. The two calls therefore act on the same pair of bits.
    /// </summary>
    internal static unsafe std.ios_base* SetIosBaseFixed(std.ios_base* _Iosbase) {
        SetStreamFlagsMasked(_Iosbase, 8192, 12288);
        return _Iosbase;
    }

    /// <summary>
    /// Uses the same 12288 mask as SetIosBaseFixed, with 4096 as the value instead of 8192.
    /// </summary>
    internal static unsafe std.ios_base* SetIosBaseScientific(std.ios_base* _Iosbase) {
        SetStreamFlagsMasked(_Iosbase, 4096, 12288);
        return _Iosbase;
    }

    /// <summary>
    /// Four Windows error codes count as a missing file or path. Every other code, success
    /// included, returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __std_is_file_not_found(__std_win_error _Error) {
        switch (_Error) {
            case __std_win_error._File_not_found:
            case __std_win_error._Path_not_found:
            case __std_win_error._Error_bad_netpath:
            case __std_win_error._Invalid_name: {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Plain bitwise AND of the two attribute sets, with no validation of unnamed bits.
    /// </summary>
    internal static __std_fs_file_attr BitwiseAndFileAttr(__std_fs_file_attr _Left, __std_fs_file_attr _Right) {
        return _Left & _Right;
    }

    /// <summary>
    /// True when any bit of _Elements is present in _Left, not only when all of them are. For
    /// example, 0b0110 with 0b0011 leaves 0b0010, which is nonzero, so the result is true. An empty
    /// _Elements always gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool _Bitmask_includes(__std_fs_file_attr _Left, __std_fs_file_attr _Elements) {
        return (_Left & _Elements) != 0;
    }

    /// <summary>
    /// Both the backslash and the forward slash count as separators; self is never read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPathSeparator(std._Is_slash_oper* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char _Ch) {
        return _Ch == '\\' || _Ch == '/';
    }

    /// <summary>
    /// Returns the pointer held in the first 8-byte field of self, reinterpreted as a
    /// byte-character buffer.
    /// </summary>
    internal static unsafe sbyte* GetCharBuffer(std.ec* self) {
        return (sbyte*)*((long*)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDrivePrefix(char* _First) {
        return (uint)((*((int*)_First) & -33) - 3801153) < 26u;
    }

    /// <summary>
    /// Returns the pointer held in the first 8-byte field of self, reinterpreted as a UTF-16
    /// buffer.
    /// </summary>
    internal static unsafe char* GetWideBuffer(std.dq* self) {
        return (char*)*((long*)self);
    }

    internal static unsafe char* SkipTrailingWhitespace(char* _First, char* _Last) {
        return uxd(sdo(_First, _Last), _Last, drv);
    }

    internal static unsafe std.pn* AsPathNative(std.filesystem.path* self) {
        return ((std.pn*)self);
    }

    internal static unsafe std.filesystem.path* NormalizePath(std.filesystem.path* self) {
        tqy(((std.pn*)self));
        return self;
    }

    /// <summary>
    /// The file type is stored as the first int of the status object; GetFileStatusType reads the
    /// same int back.
    /// </summary>
    internal static unsafe void SetFileStatusType(std.filesystem.file_status* self, std.filesystem.file_type _Ft) {
        *((int*)self) = ((int)_Ft);
    }

    internal static unsafe std.filesystem.file_type GetFileStatusType(std.filesystem.file_status* self) {
        return (((std.filesystem.file_type)(*((int*)self))));
    }

    /// <summary>
    /// fgetc returns -1 (EOF) at end of file or on error. In that case *_Byte is left untouched and
    /// false is returned. Otherwise the 0..255 value is narrowed to sbyte, so 200 arrives as -56.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadByteFromFile(sbyte* _Byte, _iobuf* _File) {
        int value = fgetc(_File);
        if (value == -1) {
            return false;
        }
        *_Byte = ((sbyte)value);
        return true;
    }

    /// <summary>
    /// fputc returns -1 (EOF) on failure, and only that case gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WriteByteToFile(sbyte _Byte, _iobuf* _File) {
        return fputc(_Byte, _File) != -1;
    }

    /// <summary>
    /// The byte is pushed back as an unsigned value, so an sbyte of -1 goes to ungetc as 255 and is
    /// not mistaken for EOF. A result of -1 means the push-back failed.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool UngetByteFromFile(sbyte* _Byte, _iobuf* _File) {
        return ungetc(((byte)(*_Byte)), _File) != -1;
    }

    /// <summary>
    /// The subtraction is unchecked ulong arithmetic, so a _Value of 0 wraps to ulong.MaxValue
    /// before FloorLog2 sees it.
    /// </summary>
    internal static uint CeilLog2(ulong _Value) {
        return FloorLog2(_Value - 1ul) + 1u;
    }

    /// <summary>
    /// Bitwise AND of two syntax option sets, keeping only the options present in both.
    /// </summary>
    internal static std.regex_constants.syntax_option_type IntersectSyntaxOptions(std.regex_constants.syntax_option_type _Left, std.regex_constants.syntax_option_type _Right) {
        return _Left & _Right;
    }

    internal static std.regex_constants.match_flag_type IntersectMatchFlags(std.regex_constants.match_flag_type _Left, std.regex_constants.match_flag_type _Right) {
        return _Left & _Right;
    }

    /// <summary>
    /// Bitwise OR, combining both flag sets. For example, 0b01 | 0b10 gives 0b11.
    /// </summary>
    internal static std.regex_constants.match_flag_type UniteMatchFlags(std.regex_constants.match_flag_type _Left, std.regex_constants.match_flag_type _Right) {
        return _Left | _Right;
    }

    /// <summary>
    /// Clears in *_Left every bit not set in _Right, writing through the pointer. The same pointer
    /// is returned so the call can be chained.
    /// </summary>
    internal static unsafe std.regex_constants.match_flag_type* IntersectAssignMatchFlags(std.regex_constants.match_flag_type* _Left, std.regex_constants.match_flag_type _Right) {
        *_Left &= _Right;
        return _Left;
    }

    internal static unsafe std.regex_constants.match_flag_type* UniteAssignMatchFlags(std.regex_constants.match_flag_type* _Left, std.regex_constants.match_flag_type _Right) {
        *_Left |= _Right;
        return _Left;
    }

    /// <summary>
    /// Flips all 32 bits, including bits that have no named flag. Paired with
    /// IntersectAssignMatchFlags, it clears chosen flags: x &amp; ~f drops f from x.
    /// </summary>
    internal static std.regex_constants.match_flag_type ComplementMatchFlags(std.regex_constants.match_flag_type _Left) {
        return ~_Left;
    }

    internal static unsafe sbyte* GetClNamesBuffer(std._Cl_names* self) {
        return (sbyte*)*((long*)self);
    }

    /// <summary>
    /// For base 8, adding 208 and truncating to a byte maps '0'..'7' (48..55) onto 0..7, and every
    /// other character lands above 7. For example, '8' (56) wraps to 8 and returns -1. Outside base
    /// 8, '0'..'9' give 0..9 whatever the base, and letters are tried only for base 16.
    /// </summary>
    internal static unsafe int ParseDigit(std.qd* self, sbyte _Ch, int _Base) {
        if (_Base == 8) {
            if ((byte)(_Ch + 208) > 7u) {
                return -1;
            }
            return (_Ch - 48);
        }
        if (48 <= _Ch && _Ch <= 57) {
            return (_Ch - 48);
        }
        if (_Base != 16) {
            return -1;
        }
        // In byte arithmetic, adding 159 maps 'a'..'f' (97..102) onto 0..5, and _Ch - 87 then
        // gives 10..15. For example, 'c' (99) returns 12.
        if ((byte)(_Ch + 159) <= 5u) {
            return (_Ch - 87);
        }
        // Adding 191 maps 'A'..'F' (65..70) onto 0..5 in the same way, and _Ch - 55 gives 10..15.
        if ((byte)(_Ch + 191) <= 5u) {
            return (_Ch - 55);
        }
        return -1;
    }

    internal static std._Node_flags IntersectNodeFlags(std._Node_flags _Left, std._Node_flags _Right) {
        return _Left & _Right;
    }

    internal static std._Node_flags UniteNodeFlags(std._Node_flags _Left, std._Node_flags _Right) {
        return _Left | _Right;
    }

    /// <summary>
    /// Exclusive OR flips the bits of _Right in _Left. For example, 0b101 ^ 0b100 gives 0b001, and
    /// a second identical toggle restores the original value.
    /// </summary>
    internal static std._Node_flags ToggleNodeFlags(std._Node_flags _Left, std._Node_flags _Right) {
        return _Left ^ _Right;
    }

    /// <summary>
    /// Sets the bits of _Right in *_Left in place and returns the same pointer.
    /// </summary>
    internal static unsafe std._Node_flags* UniteAssignNodeFlags(std._Node_flags* _Left, std._Node_flags _Right) {
        *_Left |= _Right;
        return _Left;
    }

    /// <summary>
    /// Flips the bits of _Right in *_Left in place, as ToggleNodeFlags does, and returns the same
    /// pointer.
    /// </summary>
    internal static unsafe std._Node_flags* ToggleAssignNodeFlags(std._Node_flags* _Left, std._Node_flags _Right) {
        *_Left ^= _Right;
        return _Left;
    }

    /// <summary>
    /// Linear interpolation: this returns y at x on the straight line through (x1, y1) and (x2,
    /// y2). For example, (0, 0), (10, 100) and x = 2.5 give 25. Values of x outside [x1, x2]
    /// extrapolate along the same line. If x1 equals x2, the double division gives infinity or NaN
    /// instead of throwing.
    /// </summary>
    internal static double InterpolateX(double x1, double y1, double x2, double y2, double x) {
        return (y2 - y1) / (x2 - x1) * (x - x1) + y1;
    }

    /// <summary>
    /// The inverse of InterpolateX: this returns the x at which the same line reaches y. For
    /// example, (0, 0), (10, 100) and y = 25 give 2.5. Equal y1 and y2 give infinity or NaN.
    /// </summary>
    internal static double InterpolateY(double x1, double y1, double x2, double y2, double y) {
        return (x2 - x1) / (y2 - y1) * (y - y1) + x1;
    }

    /// <summary>
    /// The byte is widened to an int in 0..255, which stays within the range toupper accepts. self
    /// is never read.
    /// </summary>
    internal static unsafe int ToUpperChar(msdc.bu.__l2.fo* self, byte c) {
        return toupper(c);
    }

    internal static unsafe void ResetAgs(std.ql* self) {
        vti(((std.ags*)self), ((std.agt*)self));
    }

    internal static unsafe void ResetAbz(std.qt* self) {
        vsk(((std.abz*)self), ((std.agk*)self));
    }

    /// <summary>
    /// Strict greater-than: equal values return false, and so does a NaN on either side. The
    /// comparer argument is never read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsGreater(msdc.au.__l3.gg* comparer, double left, double right) {
        return left > right;
    }

    /// <summary>
    /// Returns numerator! / denominator! by multiplying only the factors the two factorials do not
    /// share. Zero is raised to one first, which leaves the result unchanged because 0! = 1! = 1.
    /// For example, 5 and 2 give 3 * 4 * 5 = 60, which is 120 / 2.
    /// </summary>
    internal static unsafe double ComputeFactorialRatio(msdc.Element* self, int numerator, int denominator) {
        if (numerator == 0) {
            numerator = 1;
        }
        if (denominator == 0) {
            denominator = 1;
        }
        if (numerator == denominator) {
            return 1d;
        }
        // When the denominator is larger, the product runs from numerator + 1 to denominator and
        // its reciprocal is returned. For example, 2 and 5 give 1 / (3 * 4 * 5) = 1/60.
        if (numerator < denominator) {
            double inverse = 1d;
            int factor = numerator + 1;
            // The multiplication is unrolled eight factors at a time while at least eight remain,
            // then the rest are taken singly. For example, 1 and 10 leave factors 2..10: 2..9 go
            // in one block and 10 goes alone. Each block starts with factor * inverse, so the
            // products are computed in double and do not overflow int.
            if (denominator - factor + 1 >= 8) {
                do {
                    inverse = factor * inverse * (factor + 1) * (factor + 2) * (factor + 3) * (factor + 4) * (factor + 5) * (factor + 6) * (factor + 7);
                    factor = factor + 8;
                } while (factor <= denominator - 7);
            }
            while (factor <= denominator) {
                inverse = factor * inverse;
                factor = factor + 1;
            }
            return 1d / inverse;
        }
        // When the numerator is larger, this multiplies denominator + 1 through numerator with the
        // same eight-at-a-time unrolling and returns the product directly.
        double product = 1d;
        int term = denominator + 1;
        if (numerator - term + 1 >= 8) {
            do {
                product = term * product * (term + 1) * (term + 2) * (term + 3) * (term + 4) * (term + 5) * (term + 6) * (term + 7);
                term = term + 8;
            } while (term <= numerator - 7);
        }
        while (term <= numerator) {
            product = term * product;
            term = term + 1;
        }
        return product;
    }

    /// <summary>
    /// Returns start * (start + 1) * ... * end in double. An empty range (start &gt; end) returns
    /// 1, and a range containing 0 returns 0. For example, start 3 and end 5 give 60. The loop is
    /// unrolled in blocks of eight while at least eight factors remain, as in
    /// ComputeFactorialRatio.
    /// </summary>
    internal static unsafe double ComputeFactorialRange(msdc.Element* self, int start, int end) {
        double product = 1d;
        int factor = start;
        if (start <= end) {
            if (end - start + 1 >= 8) {
                do {
                    product = factor * product * (factor + 1) * (factor + 2) * (factor + 3) * (factor + 4) * (factor + 5) * (factor + 6) * (factor + 7);
                    factor = factor + 8;
                } while (factor <= (end - 7));
            }
            while (factor <= end) {
                product = factor * product;
                factor = factor + 1;
            }
        }
        return product;
    }

    internal static unsafe void ResetAbu(std.rb* self) {
        vqy(((std.abu*)self), ((std.aga*)self));
    }

    internal static unsafe void ResetXo(std.ri* self) {
        tzn(((std.xo*)self));
    }

    /// <summary>
    /// Turns x into a standard score before calling smr. For example, x 12, mean 10 and sd 2 pass
    /// 1.0. An sd of zero makes the division give infinity or NaN.
    /// </summary>
    internal static double NormalCdf(double x, double mean, double sd) {
        return smr((x - mean) / sd);
    }

    /// <summary>
    /// Sets the shared static dpi to 10^-4, that is 0.0001.
    /// </summary>
    internal static void InitPowerConstants() {
        dpi = System.Math.Pow(10d, -4d);
    }

    /// <summary>
    /// Stores the address of value, not the double itself, in self's first 8 bytes. The pointed-to
    /// double must therefore outlive every use of self.
    /// </summary>
    internal static unsafe msdc.bp.__l2.he* AssignHe(msdc.bp.__l2.he* self, double* value) {
        *((long*)self) = (long)value;
        return self;
    }

    /// <summary>
    /// spr runs first with the identification times and tolerance, then sps is called with self
    /// alone. Whatever sps returns can depend on these inputs only through what spr left in self,
    /// so the two calls must stay in this order.
    /// </summary>
    internal static unsafe double ComputeIntensityByIds(msdc.XIC* self, std.gz* id_rts, double rt_tolerance) {
        spr(self, id_rts, rt_tolerance);
        return sps(self);
    }

    /// <summary>
    /// Same two-step order as ComputeIntensityByIds, except that spr is given an explicit
    /// retention-time window instead of identification times.
    /// </summary>
    internal static unsafe double ComputeIntensityByRange(msdc.XIC* self, double rt_start, double rt_end) {
        spr(self, rt_start, rt_end);
        return sps(self);
    }

    /// <summary>
    /// These are static fields, so the values are shared by all callers. A later call overwrites
    /// any changes made to them since.
    /// </summary>
    internal static void InitDefaultSettings() {
        dpd = -3;
        doy = 0.02999999;
        dox = 3;
        dow = 5;
        dov = 0.2;
        dou = 10d;
        dot = 5d;
        dos = 5d;
        dor = 10d;
    }

    /// <summary>
    /// Runs the cleanup call every time, and frees the 16-byte block only when bit 0 of flags is
    /// set. A flags value of 0 therefore tears down the contents but leaves the storage for its
    /// owner. The returned pointer must not be dereferenced after a free.
    /// </summary>
    internal static unsafe void* DeleteHq(std.hq* self, uint flags) {
        txu(self);
        if ((flags & 1u) != 0u) {
            delete(self, 16);
        }
        return self;
    }

    /// <summary>
    /// Same delete pattern as DeleteHq: cleanup with txq, then a 24-byte free only if bit 0 of
    /// flags is set.
    /// </summary>
    internal static unsafe void* DeleteHr(std.hr* self, uint flags) {
        txq(self);
        if ((flags & 1u) != 0u) {
            delete(self, 24);
        }
        return self;
    }

    /// <summary>
    /// The tag argument is ignored and self is returned unchanged; this and InitOptionalInPlaceIf
    /// exist only to select an overload.
    /// </summary>
    internal static unsafe boost.optional_ns.in_place_init_t* InitOptionalInPlace(boost.optional_ns.in_place_init_t* self, boost.optional_ns.in_place_init_t.init_tag tag) {
        return self;
    }

    internal static unsafe boost.optional_ns.in_place_init_if_t* InitOptionalInPlaceIf(boost.optional_ns.in_place_init_if_t* self, boost.optional_ns.in_place_init_if_t.init_tag tag) {
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsValidFile(msdc.MzmlFile* self) {
        return true;
    }

    /// <summary>
    /// Stores the MzmlFile address in self's first 8 bytes; self does not own the file.
    /// </summary>
    internal static unsafe msdc.bl.__l2.io* AssignIo(msdc.bl.__l2.io* self, msdc.MzmlFile* _This) {
        *((long*)self) = (long)_This;
        return self;
    }

    /// <summary>
    /// Cleanup through ssb, then an 88-byte free only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteMzmlFile(msdc.MzmlFile* self, uint flags) {
        ssb(self);
        if ((flags & 1u) != 0u) {
            delete(self, 88);
        }
        return self;
    }

    /// <summary>
    /// Cleanup through ssr, then an 80-byte free only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteTimsDataFile(msdc.TimsDataFile* self, uint flags) {
        ssr(self);
        if ((flags & 1u) != 0u) {
            delete(self, 80);
        }
        return self;
    }

    /// <summary>
    /// Both loaders share sue on the same table and file name, and differ only in the third
    /// argument: 9 (tab) here, 44 (comma) in LoadDataTableCommaDelimited.
    /// </summary>
    internal static unsafe void LoadDataTableTabDelimited(msdc.DataTable* self, std.fu* filename) {
        sue(self, filename, 9);
    }

    internal static unsafe void LoadDataTableCommaDelimited(msdc.DataTable* self, std.fu* filename) {
        sue(self, filename, 44);
    }

    /// <summary>
    /// Only a return of exactly -1 from sti counts as a missing column. Any other value, including
    /// other negatives, counts as present.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasColumn(msdc.DataTable* self, std.fu* column_name) {
        return sti(self, column_name) != -1;
    }

    internal static unsafe void CopyDataTable(msdc.DataTable* self, msdc.DataTable* data_table) {
        stt(self, data_table);
    }

    /// <summary>
    /// Any negative index from sti, not only -1, skips the removal, so naming an absent column does
    /// nothing. Column positions after the removed one may shift, so indexes fetched earlier should
    /// be fetched again.
    /// </summary>
    internal static unsafe void RemoveColumn(msdc.DataTable* self, std.fu* column_name) {
        long index = sti(self, column_name);
        if (index >= 0) {
            stv(self, index);
        }
    }

    internal static unsafe void SetMinScore(msdc.DataTable* self, double min_score) {
    }

    internal static unsafe void ResetAbm(std.tk* self) {
        vmh(((std.abm*)self), ((std.adt*)self));
    }

    internal static unsafe void ResetUw(std.tw* self) {
        tvj(((std.uw*)self));
    }

    internal static unsafe void ResetAbk(std.un* self) {
        vmd(((std.abk*)self), ((std.adk*)self));
    }

    /// <summary>
    /// Cleanup through ssx, then a 136-byte free only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteDataTable(msdc.DataTable* self, uint flags) {
        ssx(self);
        if ((flags & 1u) != 0u) {
            delete(self, 136);
        }
        return self;
    }

    /// <summary>
    /// Calls tic with the pointer stored in self and x viewed as an int pointer, and treats any
    /// nonzero result as true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasXicInfo(msdc.az.__l7.kn* self, msdc.InSourceAnnotate.XicInfo* x) {
        return tic(*((long*)self), ((int*)x)) != 0;
    }

    /// <summary>
    /// Keeps only the address of value in self; the caller keeps ownership of the object.
    /// </summary>
    internal static unsafe msdc.az.__l7.kn* AssignKn(msdc.az.__l7.kn* self, std.qt* value) {
        *((long*)self) = (long)value;
        return self;
    }

    /// <summary>
    /// Adds 16 to the address stored in self without checking it. A null stored pointer therefore
    /// yields the address 16, not null.
    /// </summary>
    internal static unsafe std.uq* GetUqAddress(std.mw* self) {
        return (std.uq*)(*((long*)self) + 16);
    }

    /// <summary>
    /// Compares the two stored addresses only, not the objects they point to.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualsUr(std.ur* self, std.ur* _Right) {
        return *((long*)self) != *((long*)_Right);
    }

    /// <summary>
    /// Elements are 8 bytes apart and there is no bounds check. For example, _Pos 3 returns the
    /// base address plus 24.
    /// </summary>
    internal static unsafe std.uo* GetElementAt(std.ke* self, ulong _Pos) {
        return (std.uo*)(((long)((_Pos * 8ul))) + *((long*)self));
    }

    internal static unsafe void SetElementAt(std.ke* self, std.uo* _Val) {
        svv(self, _Val);
    }

    internal static unsafe void ClearKe(std.ke* self) {
        tuy(self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualsUs(std.us* self, std.us* _Right) {
        return *((long*)self) != *((long*)_Right);
    }

    internal static unsafe std.us* ResetAdh(std.us* self) {
        tvc(((std.adh*)self));
        return self;
    }

    internal static unsafe std.ut* GetUtAddress(std.us* self) {
        return (std.ut*)(*((long*)self) + 32);
    }

    /// <summary>
    /// True when the stored pointer is nonzero, which is the only test made before
    /// GetIdentification hands it out.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasValueUo(std.uo* self) {
        return *((long*)self) != 0;
    }

    internal static unsafe msdc.Identification* GetIdentification(std.uo* self) {
        return (msdc.Identification*)*((long*)self);
    }

    /// <summary>
    /// A null stored pointer makes this a no-op. Otherwise ukt runs before the 216-byte block is
    /// freed, so the object's contents are released before its storage. The stored pointer is not
    /// cleared, so self must not be used afterwards.
    /// </summary>
    internal static unsafe void DestroyIdentification(std.uo* self) {
        msdc.Identification* identification;
        ulong address = ((ulong)(*((long*)self)));
        if (address != 0ul) {
            identification = (msdc.Identification*)address;
            ukt(identification);
            delete(identification, 216);
        }
    }

    internal static unsafe std.un* AssignUn(std.un* self, std.un* _Right) {
        tvi(((std.uu*)self), ((std.uu*)_Right));
        return self;
    }

    /// <summary>
    /// Copies the 8-byte position held by self into target and returns target.
    /// </summary>
    internal static unsafe std.us* CopyUu(std.uu* self, std.us* target) {
        *((long*)target) = *((long*)self);
        return target;
    }

    internal static unsafe void ResetUu(std.uu* self) {
        vmd(((std.abk*)self), ((std.adk*)self));
    }

    internal static unsafe void ResetUwPtr(std.uw* self) {
        tvj(self);
    }

    internal static unsafe void ResetVg(std.vg* self) {
        vmh(((std.abm*)self), ((std.adt*)self));
    }

    internal static unsafe msdc.InSourceAnnotate.Annotation* GetAnnotation(std.vh* self) {
        return (msdc.InSourceAnnotate.Annotation*)*((long*)self);
    }

    /// <summary>
    /// Same teardown as DestroyIdentification, with uku as the cleanup and a 128-byte block; null
    /// does nothing.
    /// </summary>
    internal static unsafe void DestroyAnnotation(std.vh* self) {
        msdc.InSourceAnnotate.Annotation* annotation;
        ulong address = ((ulong)(*((long*)self)));
        if (address != 0ul) {
            annotation = (msdc.InSourceAnnotate.Annotation*)address;
            uku(annotation);
            delete(annotation, 128);
        }
    }

    internal static unsafe std.vi* ResetVi(std.vi* self) {
        tvt(((std.vk*)self));
        return self;
    }

    /// <summary>
    /// Returns the address 32 bytes past the pointer stored in self, with no null check.
    /// </summary>
    internal static unsafe std.vj* GetVjAddress(std.vi* self) {
        return (std.vj*)(*((long*)self) + 32);
    }

    /// <summary>
    /// Entries are 320 bytes apart; for example, _Pos 2 lands 640 bytes past the start. There is no
    /// bounds check.
    /// </summary>
    internal static unsafe std.sz* GetSzAt(std.sy* self, ulong _Pos) {
        return (std.sz*)(((long)((_Pos * 320ul))) + *((long*)self));
    }

    internal static unsafe std.sz* GetSzBuffer(std.sy* self) {
        return (std.sz*)*((long*)self);
    }

    internal static unsafe void SetSzAt(std.sy* self, std.sz* _Val) {
        sxe(self, _Val);
    }

    internal static unsafe void ResetSy(std.sy* self) {
        twc(self);
    }

    internal static unsafe std.vp* CastVp(std.kf* self) {
        return ((std.vp*)self);
    }

    internal static unsafe void ResetKfRange(std.kf* self, msdc.Group* first, msdc.Group* last) {
    }

    /// <summary>
    /// GetGroupAt and GetGroupAtPosition compute the same address: Group entries are 160 bytes
    /// apart, so _Pos 2 is 320 bytes past the start.
    /// </summary>
    internal static unsafe msdc.Group* GetGroupAt(std.kf* self, ulong _Pos) {
        return (msdc.Group*)(((long)((_Pos * 160ul))) + *((long*)self));
    }

    internal static unsafe msdc.Group* GetGroupAtPosition(std.kf* self, ulong _Pos) {
        return (msdc.Group*)(((long)((_Pos * 160ul))) + *((long*)self));
    }

    internal static unsafe msdc.Group* GetGroupBuffer(std.kf* self) {
        return (msdc.Group*)*((long*)self);
    }

    internal static unsafe void ResetKf(std.kf* self) {
        twe(self);
    }

    /// <summary>
    /// Moves the stored pointer forward by 24 bytes in place, so the positions it walks are 24
    /// bytes apart, and returns self.
    /// </summary>
    internal static unsafe NativeBlock8_40* AdvanceVq(NativeBlock8_40* self) {
        *((long*)self) = *((long*)self) + 24;
        return self;
    }

    internal static unsafe std.jo* GetJoBuffer(NativeBlock8_40* self) {
        return (std.jo*)*((long*)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualsIw(NativeBlock8_19* self, NativeBlock8_19* _Right) {
        return *((long*)self) != *((long*)_Right);
    }

    /// <summary>
    /// Entries are 16 bytes apart; for example, _Pos 4 is 64 bytes past the start.
    /// </summary>
    internal static unsafe std.vs* GetVsAt(std.vr* self, ulong _Pos) {
        return (std.vs*)(((long)((_Pos * 16ul))) + *((long*)self));
    }

    internal static unsafe void ResetVr(std.vr* self) {
        twl(self);
    }

    internal static unsafe msdc.tdf.TdfReader* GetTdfReader(std.vu* self) {
        return (msdc.tdf.TdfReader*)*((long*)self);
    }

    /// <summary>
    /// Null does nothing. Otherwise ReleaseTdfReader runs before the 72-byte block is freed, and
    /// the stored pointer is left as it was.
    /// </summary>
    internal static unsafe void DestroyTdfReader(std.vu* self) {
        msdc.tdf.TdfReader* reader;
        ulong address = ((ulong)(*((long*)self)));
        if (address != 0ul) {
            reader = (msdc.tdf.TdfReader*)address;
            ReleaseTdfReader(reader);
            delete(reader, 72);
        }
    }

    /// <summary>
    /// Moves the stored pointer forward by 16 bytes in place and returns self.
    /// </summary>
    internal static unsafe NativeBlock8_33* AdvanceKh(NativeBlock8_33* self) {
        *((long*)self) = *((long*)self) + 16;
        return self;
    }

    internal static unsafe std.ho* GetHoBuffer(NativeBlock8_33* self) {
        return (std.ho*)*((long*)self);
    }

    /// <summary>
    /// Compares the stored addresses as unsigned values, so addresses with the top bit set still
    /// order after lower ones.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessKi(NativeBlock8_12* self, NativeBlock8_12* _Right) {
        return ((ulong)(*((long*)self))) < ((ulong)(*((long*)_Right)));
    }

    internal static unsafe MzmlReader* GetMzmlReader(std.vy* self) {
        return (MzmlReader*)*((long*)self);
    }

    /// <summary>
    /// Null does nothing. Otherwise ReleaseMzmlReader runs before the 16-byte block is freed.
    /// </summary>
    internal static unsafe void DestroyMzmlReader(std.vy* self) {
        MzmlReader* reader;
        ulong address = ((ulong)(*((long*)self)));
        if (address != 0ul) {
            reader = (MzmlReader*)address;
            ReleaseMzmlReader(reader);
            delete(reader, 16);
        }
    }

    internal static unsafe boost.exception_detail.error_info_container* GetErrorInfoContainer(boost.exception_detail.wy* self) {
        return (boost.exception_detail.error_info_container*)*((long*)self);
    }

    /// <summary>
    /// Hands the pointer held by x to txa together with self, and returns self for chaining.
    /// </summary>
    internal static unsafe boost.exception_detail.wy* AssignWy(boost.exception_detail.wy* self, boost.exception_detail.wy* x) {
        txa(self, *((long*)x));
        return self;
    }

    /// <summary>
    /// Writes zero into the stored pointer and calls nothing on the object it held before.
    /// </summary>
    internal static unsafe boost.exception_detail.wy* ResetWy(boost.exception_detail.wy* self) {
        *((long*)self) = 0;
        return self;
    }

    internal static unsafe msdc.FindMonoisotopeCharge* GetFindMonoisotopeCharge(std.wz* self) {
        return (msdc.FindMonoisotopeCharge*)*((long*)self);
    }

    /// <summary>
    /// Unlike the other destroy helpers, no cleanup call runs before the 24-byte block is freed; a
    /// null stored pointer does nothing.
    /// </summary>
    internal static unsafe void DestroyWz(std.wz* self) {
        ulong address = ((ulong)(*((long*)self)));
        if (address != 0ul) {
            delete((void*)address, 24);
        }
    }

    internal static unsafe msdc.XIC* GetXic(std.hx* self) {
        return (msdc.XIC*)*((long*)self);
    }

    /// <summary>
    /// Null does nothing. Otherwise ukv runs before the 248-byte block is freed.
    /// </summary>
    internal static unsafe void DestroyXic(std.hx* self) {
        msdc.XIC* xic;
        ulong address = ((ulong)(*((long*)self)));
        if (address != 0ul) {
            xic = (msdc.XIC*)address;
            ukv(xic);
            delete(xic, 248);
        }
    }

    internal static unsafe void SetXic(std.hz* self, std.hx* _Val) {
        syy(self, _Val);
    }

    internal static unsafe void ResetHz(std.hz* self) {
        txh(self);
    }

    /// <summary>
    /// Returns the address 16 bytes past the pointer stored in self.
    /// </summary>
    internal static unsafe std.ho* GetHoEnd(std.xa* self) {
        return (std.ho*)(*((long*)self) + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualsXb(std.xb* self, std.xb* _Right) {
        return *((long*)self) != *((long*)_Right);
    }

    /// <summary>
    /// Entries are 16 bytes apart and there is no bounds check.
    /// </summary>
    internal static unsafe std.ho* GetHoAt(std.hv* self, ulong _Pos) {
        return (std.ho*)(((long)((_Pos * 16ul))) + *((long*)self));
    }

    internal static unsafe std.ho* GetHoBegin(std.hv* self) {
        return (std.ho*)*((long*)self);
    }

    /// <summary>
    /// Copies the 8-byte position held by self into target and returns target.
    /// </summary>
    internal static unsafe NativeBlock8_33* CopyHv(std.hv* self, NativeBlock8_33* target) {
        *((long*)target) = *((long*)self);
        return target;
    }

    internal static unsafe void SetHo(std.hv* self, std.ho* _Val) {
        szo(self, _Val);
    }

    internal static unsafe void PushHo(std.hv* self, std.ho* _Val) {
        szq(self, _Val);
    }

    internal static unsafe void ResetHvState(std.hv* self) {
        txo(self);
    }

    internal static unsafe std.hs* GetHsAt(std.hr* self, ulong _Pos) {
        return (std.hs*)(((long)((_Pos * 16ul))) + *((long*)self));
    }

    internal static unsafe void ResetHr(std.hr* self) {
        txq(self);
    }

    internal static unsafe std.xe* ReturnXe(std.xe* self) {
        return self;
    }

    /// <summary>
    /// voe receives both self and the first pointer field read from self, so the current start
    /// address is passed in alongside the container.
    /// </summary>
    internal static unsafe void SetHq(std.hq* self, std.ho* _Val) {
        voe(self, *((long*)self), _Val);
    }

    internal static unsafe std.xa* CopyHq(std.hq* self, std.xa* target) {
        *((long*)target) = *((long*)self);
        return target;
    }

    internal static unsafe void ResetHq(std.hq* self) {
        txu(self);
    }

    internal static unsafe std.xc* ReturnXc(std.xc* self) {
        return self;
    }

    internal static unsafe std.hk* GetHkBegin(std.sb* self) {
        return (std.hk*)*((long*)self);
    }

    /// <summary>
    /// Entries are 16 bytes apart; for example, _Pos 1 is 16 bytes past the start.
    /// </summary>
    internal static unsafe std.hk* GetHkAt(std.sb* self, ulong _Pos) {
        return (std.hk*)(((long)((_Pos * 16ul))) + *((long*)self));
    }

    internal static unsafe std.hk* GetHkBuffer(std.sb* self) {
        return (std.hk*)*((long*)self);
    }

    internal static unsafe void SetHk(std.sb* self, std.hk* _Val) {
        tba(self, _Val);
    }

    internal static unsafe void PushHk(std.sb* self, std.hk* _Val) {
        tbc(self, _Val);
    }

    internal static unsafe void ResetSb(std.sb* self) {
        tyd(self);
    }

    internal static unsafe std.xf* ReturnXf(std.xf* self) {
        return self;
    }

    internal static unsafe std.rx* GetRxBuffer(std.sa* self) {
        return (std.rx*)*((long*)self);
    }

    /// <summary>
    /// Copies the stored 8-byte pointer into target and returns target.
    /// </summary>
    internal static unsafe NativeBlock8_37* CopySa(std.sa* self, NativeBlock8_37* target) {
        *((long*)target) = *((long*)self);
        return target;
    }

    internal static unsafe void SetRx(std.sa* self, std.rx* _Val) {
        tbn(self, _Val);
    }

    internal static unsafe void ResetSa(std.sa* self) {
        tyg(self);
    }

    /// <summary>
    /// Reads the old pointer, stores the new one, then tears the old object down with ukw and frees
    /// its 440 bytes. self therefore already holds _Ptr while the old object is being destroyed. A
    /// null old pointer frees nothing.
    /// </summary>
    internal static unsafe void ReplaceXIClet(std.rx* self, msdc.XIC.XIClet* _Ptr) {
        msdc.XIC.XIClet* previous = (msdc.XIC.XIClet*)*((long*)self);
        *((long*)self) = (long)_Ptr;
        if (previous != null) {
            ukw(previous);
            delete(previous, 440);
        }
    }

    internal static unsafe msdc.XIC.XIClet* GetXIClet(std.rx* self) {
        return (msdc.XIC.XIClet*)*((long*)self);
    }

    /// <summary>
    /// Null does nothing. Otherwise ukw runs before the 440-byte block is freed, as in
    /// ReplaceXIClet.
    /// </summary>
    internal static unsafe void DestroyXIClet(std.rx* self) {
        msdc.XIC.XIClet* xiclet;
        ulong address = ((ulong)(*((long*)self)));
        if (address != 0ul) {
            xiclet = (msdc.XIC.XIClet*)address;
            ukw(xiclet);
            delete(xiclet, 440);
        }
    }

    internal static unsafe msdc.IsotopeCorrelation* GetIsotopeCorrelation(std.xg* self) {
        return (msdc.IsotopeCorrelation*)*((long*)self);
    }

    /// <summary>
    /// Null does nothing. Otherwise sos runs before the 136-byte block is freed.
    /// </summary>
    internal static unsafe void DestroyIsotopeCorrelation(std.xg* self) {
        msdc.IsotopeCorrelation* correlation;
        ulong address = ((ulong)(*((long*)self)));
        if (address != 0ul) {
            correlation = (msdc.IsotopeCorrelation*)address;
            sos(correlation);
            delete(correlation, 136);
        }
    }

    /// <summary>
    /// Returns the pointer held in self's first 8 bytes, reinterpreted as an int pointer.
    /// </summary>
    internal static unsafe int* GetIntPointer(NativeBlock8_25* self) {
        return (int*)*((long*)self);
    }

    /// <summary>
    /// NotEqualsJr and EqualsJr compare only the stored addresses, and always give opposite answers
    /// for the same pair.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualsJr(NativeBlock8_04* self, NativeBlock8_04* _Right) {
        return *((long*)self) != *((long*)_Right);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualsJr(NativeBlock8_04* self, NativeBlock8_04* _Right) {
        return *((long*)self) == *((long*)_Right);
    }

    /// <summary>
    /// Entries are 24 bytes apart; for example, _Pos 2 is 48 bytes past the start. There is no
    /// bounds check.
    /// </summary>
    internal static unsafe std.rf* GetRfAt(std.xh* self, ulong _Pos) {
        return (std.rf*)(((long)((_Pos * 24ul))) + *((long*)self));
    }

    internal static unsafe std.rf* GetRfBuffer(std.xh* self) {
        return (std.rf*)*((long*)self);
    }

    internal static unsafe void ResetXh(std.xh* self) {
        tyw(self);
    }

    /// <summary>
    /// Entries are 8-byte ulongs; for example, _Pos 5 is 40 bytes past the start.
    /// </summary>
    internal static unsafe ulong* GetUlongAt(std.xj* self, ulong _Pos) {
        return (ulong*)(((long)((_Pos * 8ul))) + *((long*)self));
    }

    internal static unsafe void SetUlongAt(std.xj* self, ulong* _Val) {
        tcr(self, _Val);
    }

    internal static unsafe void ResetXj(std.xj* self) {
        tyz(self);
    }
}
