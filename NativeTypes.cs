/*
 * Native layouts that the declarations in Module1 name. The native half that defined them is gone,
 * so each one is an opaque struct of the byte size the helpers show (the size they free, or the
 * stride they step by), else one byte, nested as the code names it. Types the code uses as enums
 * carry exactly the members it uses. Progress sits in the global namespace so it wins over
 * System.Progress<T>.
 */
global using MzmlReader = msdc.reader.MzmlReader;
using System.Runtime.InteropServices;

/// <summary>
/// One byte with no fields, the same size an empty struct gets without the attribute. It is a
/// separate type from msdc.Element, so an Element* converts to an msdc.Element* only through an
/// explicit pointer cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct Element
{
	/// <summary>
	/// Nesting only builds the name Element.Permutation. The outer struct does not contain it, and
	/// each nested type takes its own Size, so both stay one byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Permutation { }
}
/// <summary>
/// Same one-byte shape as my_windows.HINSTANCE__ but a distinct type. Code outside my_windows that
/// writes the bare name binds to this one, because a member of the global namespace is found before
/// any type brought in by a using directive.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct HINSTANCE__ { }
/// <summary>
/// Declared again as msdc.InSourceAdduct. The two are unrelated types of equal size, and a bare
/// InSourceAdduct written inside msdc binds to the msdc one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct InSourceAdduct
{
	/// <summary>
	/// With no fields, an InSourceAdductEntry* can be stored, passed and compared, but nothing can
	/// be read through it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct InSourceAdductEntry { }
}
/// <summary>
/// One byte, whereas the nested types of msdc.InSourceAnnotate are sized 128 and 40. Code stepping
/// through arrays of those records has to name the msdc types to get the right stride.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct InSourceAnnotate
{
	/// <summary>
	/// Stepping a pointer of this type moves one byte, so p + 3 lies 3 bytes on. Under
	/// msdc.InSourceAnnotate.Annotation the same p + 3 lies 3 × 128 = 384 bytes on.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Annotation { }
	/// <summary>
	/// One byte here, against 40 in msdc.InSourceAnnotate.XicInfo and one in
	/// valnorel.InSourceAnnotate.XicInfo, so three unrelated XicInfo types share the name.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct XicInfo { }
}
/// <summary>
/// Declared in three places, here, in msdc and in valnorel, each with a nested one-byte Simple.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct IsotopeEnvelope
{
	/// <summary>
	/// A field or parameter typed as this global IsotopeEnvelope.Simple accepts neither of the
	/// other two Simple types without a cast.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Simple { }
}
/// <summary>
/// One byte with a nested Combination; msdc.Molecule repeats the pair as unrelated types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct Molecule
{
	/// <summary>
	/// With no fields, every instance equals default(Molecule.Combination), so copies carry no
	/// information.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Combination { }
}
/// <summary>
/// A global NativeBlock8_04 and std.NativeBlock8_04 both exist. Inside namespace std the bare name
/// binds to the std one, and global::NativeBlock8_04 reaches this one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_04 { }
/// <summary>
/// No std counterpart, so the bare name NativeBlock8_10 binds to this type from inside std as well
/// as from the global namespace.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_10 { }
/// <summary>
/// Also declared as std.NativeBlock8_12; both are one byte and neither can be assigned to the
/// other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_12 { }
/// <summary>
/// No counterpart in std; one byte and fieldless.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_13 { }
/// <summary>
/// No counterpart in std; sizeof(NativeBlock8_15) is 1 in unsafe code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_15 { }
/// <summary>
/// Paired by name with std.NativeBlock8_19, which has the same one-byte size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_19 { }
/// <summary>
/// Paired with std.NativeBlock8_25; from inside std this one needs the global:: prefix.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_25 { }
/// <summary>
/// A NativeBlock8_31* converts to std.NativeBlock8_31* only through an explicit cast, as with any
/// two unrelated pointer types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_31 { }
/// <summary>
/// Paired with std.NativeBlock8_33, both one byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_33 { }
/// <summary>
/// Paired with std.NativeBlock8_34.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_34 { }
/// <summary>
/// A stackalloc of 10 of these reserves 10 bytes, one per element; std.NativeBlock8_36 is a
/// separate type of the same size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_36 { }
/// <summary>
/// Paired with std.NativeBlock8_37.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_37 { }
/// <summary>
/// Declared once, in the global namespace, with no std counterpart.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct NativeBlock8_40 { }
/// <summary>
/// Also declared as std.OpaqueRecord16Num58; inside std the std one hides this one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord16Num58 { }
/// <summary>
/// Paired with std.OpaqueRecord16Num70, one byte each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord16Num70 { }
/// <summary>
/// Paired with std.OpaqueRecord16Num71.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord16Num71 { }
/// <summary>
/// No std counterpart, so the bare name resolves here from inside std as well.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord16Num74 { }
/// <summary>
/// Global only, like the one above.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord16Num75 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num105; the two cannot be assigned to each other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num105 { }
/// <summary>
/// No std counterpart.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num113 { }
/// <summary>
/// No std counterpart; one byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num18 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num23.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num23 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num24.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num24 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num27.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num27 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num28.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num28 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num51.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num51 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num80; inside std, global::OpaqueRecord24Num80 names this one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num80 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num84.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num84 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num85.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num85 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num86.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num86 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num95.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num95 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num96.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num96 { }
/// <summary>
/// Paired with std.OpaqueRecord24Num98.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord24Num98 { }
/// <summary>
/// This and the two below have no counterpart anywhere else in the file.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord8Num120 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord8Num123 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct OpaqueRecord8Num126 { }
/// <summary>
/// One byte, no fields: a Progress* can be passed and compared, but nothing can be read through it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct Progress { }
/// <summary>
/// RunMsps is declared here, in msdc and in valnorel. Among their nested Task types, only the
/// valnorel one is larger than one byte (168).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct RunMsps
{
	/// <summary>
	/// ErrorCode appears under the global and valnorel RunMsps, not under msdc.RunMsps.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ErrorCode { }
	/// <summary>
	/// Written as RunMsps.Task it does not clash with System.Threading.Tasks.Task; this one is one
	/// byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Task { }
}
/// <summary>
/// One byte, while msdc.TargetedXic is 1536. A local of this type takes one byte of stack, and a
/// local of the msdc one takes 1536.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct TargetedXic
{
	/// <summary>
	/// TargetedXic.Param is one byte in all three declarations: global, msdc and valnorel.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Param { }
}
/// <summary>
/// Four types named XIC are declared: this one, msdc.XIC at 248 bytes, and msdc.tdf.XIC and the
/// global tdf.XIC at one byte each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct XIC
{
	/// <summary>
	/// The nested XIClet here is one byte, while msdc.XIC.XIClet is 440.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct XIClet { }
}
/// <summary>
/// One byte and fieldless, so C# code can hold its address but read nothing through it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _Collvec { }
/// <summary>
/// Same one-byte, fieldless shape as _Collvec, but a distinct type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _Cvtvec { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _EXCEPTION_POINTERS { }
/// <summary>
/// One byte; a pointer of this type moves one byte per increment.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _Mbstatet { }
/// <summary>
/// A struct, so it has no integer value and cannot be cast to or from one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _Thrd_t { }
/// <summary>
/// Declared as a one-byte struct, not an enum, so (__std_code_page)65001 does not compile.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct __std_code_page { }
/// <summary>
/// One byte, no fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct __std_exception_data { }
/// <summary>
/// Like the other __std_fs result types here, a fieldless one-byte struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct __std_fs_convert_result { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct __std_fs_create_directory_result { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct __std_fs_dir_handle { }
/// <summary>
/// With no members it still holds any int. Its default is 0, and (__std_fs_file_attr)16 keeps the
/// value 16 and prints as 16.
/// </summary>
internal enum __std_fs_file_attr
{
}
/// <summary>
/// A one-byte struct, unlike the enum just above it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct __std_fs_find_data { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct __std_fs_remove_result { }
/// <summary>
/// Distinct from __std_fs_stats_flags below, which is an enum.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct __std_fs_stats { }
/// <summary>
/// An enum with an int underlying type, so four bytes, unlike the one-byte structs around it. Cast
/// values combine with |: (__std_fs_stats_flags)1 | (__std_fs_stats_flags)2 holds 3.
/// </summary>
internal enum __std_fs_stats_flags
{
}
/// <summary>
/// Members number 0 to 3 in declaration order over an int underlying type.
/// </summary>
internal enum __std_win_error
{
	/// <summary>
	/// Value 0, which is also default(__std_win_error), so a zeroed field reads as _File_not_found.
	/// </summary>
	_File_not_found,
	/// <summary>
	/// Value 1; inserting a member above it would renumber it and every member below.
	/// </summary>
	_Path_not_found,
	/// <summary>
	/// Value 2; comparisons such as e &gt;= _Error_bad_netpath follow this numbering.
	/// </summary>
	_Error_bad_netpath,
	/// <summary>
	/// Value 3, the highest. A cast of 4 gives a value whose ToString is the digit 4.
	/// </summary>
	_Invalid_name,
}
/// <summary>
/// A struct, so unlike the enums nearby it has no integer value to switch on.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _crt_app_type { }
/// <summary>
/// Same shape as _crt_app_type: one byte, no fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _crt_argv_mode { }
/// <summary>
/// One byte; sizeof(_iobuf) is 1 in unsafe code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _iobuf { }
/// <summary>
/// One byte, no fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _s__ThrowInfo { }
/// <summary>
/// One byte with a nested _Bxty; std.acp repeats the pair as separate types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct acp
{
	/// <summary>
	/// acp._Bxty and acq._Bxty are different types, although both are one byte and fieldless.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Bxty { }
}
/// <summary>
/// Inside std the bare name acq binds to std.acq instead of this one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct acq
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Bxty { }
}
/// <summary>
/// The global al.__l2 nests nothing, while msdc.al.__l2 nests anx; the two __l2 types are
/// unrelated.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct al
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l2 { }
}
/// <summary>
/// The global am.__l13 nests nothing; msdc.am.__l13 nests ly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct am
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l13 { }
}
/// <summary>
/// Same shape as am, but am.__l13 and an.__l13 are distinct types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct an
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l13 { }
}
/// <summary>
/// The msdc counterpart ao.__l2 nests mg; this one nests nothing.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ao
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l2 { }
}
/// <summary>
/// The msdc counterpart aq.__l3 nests lz.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct aq
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l3 { }
}
/// <summary>
/// The msdc counterpart ar.__l3 nests mh.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ar
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l3 { }
}
/// <summary>
/// The msdc counterpart au.__l3 nests gg.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct au
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l3 { }
}
/// <summary>
/// The nested type here is __l7; msdc.az.__l7 adds kn inside it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct az
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l7 { }
}
/// <summary>
/// valnorel.ba.__l2 nests six types, jw through ka plus mm, while this global __l2 nests none.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ba
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l2 { }
}
/// <summary>
/// Two nested types, __l2 and __l211, which valnorel.bb declares again, each with its own children.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct bb
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l2 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l211 { }
}
/// <summary>
/// The nested type here is __l11; valnorel.bc.__l11 nests bqs.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct bc
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l11 { }
}
/// <summary>
/// valnorel.be.__l2 nests jk; this one nests nothing.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct be
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l2 { }
}
/// <summary>
/// msdc.bf.__l2 nests ry.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct bf
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l2 { }
}
/// <summary>
/// msdc.bg.__l2 nests tl.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct bg
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l2 { }
}
/// <summary>
/// msdc.bl.__l2 nests io.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct bl
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l2 { }
}
namespace boost
{
	/// <summary>
	/// Also declared in the global namespace with the same two nested types.
	/// boost.exception_detail.wy and the global exception_detail.wy cannot stand for each other.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct exception_detail
	{
		/// <summary>
		/// One byte, no fields.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct error_info_container { }
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct wy { }
	}
	/// <summary>
	/// Both nested types here nest an init_tag, which the global optional_ns lacks.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct optional_ns
	{
		/// <summary>
		/// Nests init_tag, one byte like its outer struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct in_place_init_if_t
		{
			/// <summary>
			/// in_place_init_if_t.init_tag and in_place_init_t.init_tag differ by outer type, so
			/// they are two separate types.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct init_tag { }
		}
		/// <summary>
		/// Same layout as in_place_init_if_t above, but a distinct type.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct in_place_init_t
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct init_tag { }
		}
	}
}
/// <summary>
/// msdc.bp.__l2 nests he.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct bp
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l2 { }
}
/// <summary>
/// msdc.bu.__l2 nests fo.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct bu
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __l2 { }
}
/// <summary>
/// The global chrono and std.chrono both nest abh, anl and qc. Inside std the std one wins, and
/// global::chrono reaches this one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct chrono
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct abh { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct anl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qc { }
}
/// <summary>
/// The global twin of boost.exception_detail; outside boost, a bare exception_detail binds here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct exception_detail
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct error_info_container { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct wy { }
}
namespace f
{
	/// <summary>
	/// Namespace f holds twelve one-byte structs with no nesting and no same-named types anywhere
	/// else in this file.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bpy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bqf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bqg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bul { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct eg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct em { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ev { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct fl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ib { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct iy { }
}
/// <summary>
/// Here file_type and directory_options are structs, while in std.filesystem they are enums, so
/// only the std ones accept integer casts.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct filesystem
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Dir_enum_impl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Find_file_handle { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct directory_entry { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct directory_iterator { }
	/// <summary>
	/// A struct, unlike std.filesystem.directory_options, which is an enum.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct directory_options { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct file_status { }
	/// <summary>
	/// A struct, so (filesystem.file_type)2 does not compile, unlike the std.filesystem enum of the
	/// same name.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct file_type { }
	/// <summary>
	/// One byte; path* arithmetic steps one byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct path { }
}
namespace h
{
	/// <summary>
	/// The only type in namespace h; one byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct __clr_placement_new_t { }
}
/// <summary>
/// One byte, no fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct lconv { }
/// <summary>
/// Global locale; std.locale nests the same three names as separate types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct locale
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Locimp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct facet { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct id { }
}
namespace msdc
{
	/// <summary>
	/// One byte, unlike IsotopeCorrelation below at 136.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct CorrelationMatrix { }
	/// <summary>
	/// 136 bytes with no fields. A copy by value moves all 136 bytes, and element 2 of an array
	/// starts 2 × 136 = 272 bytes in.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 136)]
	internal struct DataTable { }
	/// <summary>
	/// msdc's own Element; a bare Element written inside msdc binds here, not to the global one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Element
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct Permutation { }
	}
	/// <summary>
	/// One byte, with no counterpart outside msdc.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct FindMonoisotopeCharge { }
	/// <summary>
	/// One byte, no fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Glycan { }
	/// <summary>
	/// 160 bytes, so element i of an array lies i × 160 bytes in; the fourth, i = 3, begins at 480.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 160)]
	internal struct Group { }
	/// <summary>
	/// 216 bytes; a pointer to one advanced by 2 moves 432 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 216)]
	internal struct Identification { }
	/// <summary>
	/// Inside msdc this hides the global InSourceAdduct.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct InSourceAdduct
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct InSourceAdductEntry { }
	}
	/// <summary>
	/// The outer struct is one byte although its nested types are 128 and 40, since nesting does
	/// not place them inside it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct InSourceAnnotate
	{
		/// <summary>
		/// 128 bytes, so Annotation* p; p + 3 lies 384 bytes past p.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 128)]
		internal struct Annotation { }
		/// <summary>
		/// 40 bytes, the same size as std.adp but a different type; five in a row span 200 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 40)]
		internal struct XicInfo { }
	}
	/// <summary>
	/// One byte, no fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct InSourceDelta { }
	/// <summary>
	/// 136 bytes like DataTable above, yet the two cannot be assigned to each other.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 136)]
	internal struct IsotopeCorrelation { }
	/// <summary>
	/// Inside msdc this hides the global IsotopeEnvelope; its Simple is one byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct IsotopeEnvelope
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct Simple { }
	}
	/// <summary>
	/// One byte, no fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct MSFragger { }
	/// <summary>
	/// Also declared in valnorel; both are one byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct MSPepSearch { }
	/// <summary>
	/// Nests Combination, paired with the global Molecule.Combination.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Molecule
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct Combination { }
	}
	/// <summary>
	/// 88 bytes, equal in size to std.bsx but unrelated to it; three in a row span 264 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	internal struct MzmlFile { }
	/// <summary>
	/// One byte, no fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct PeakMatch { }
	/// <summary>
	/// Nests only Task, one byte here, unlike valnorel.RunMsps.Task at 168.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct RunMsps
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct Task { }
	}
	/// <summary>
	/// One byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ScanInfo { }
	/// <summary>
	/// One of five Spectrum types in this file, alongside msdc.reader, msdc.tdf, and the global
	/// reader and tdf ones.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Spectrum { }
	/// <summary>
	/// 1536 bytes. A local or by-value parameter of this type copies all 1536 bytes, so pointers or
	/// ref avoid the copy.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1536)]
	internal struct TargetedXic
	{
		/// <summary>
		/// One byte, unaffected by the 1536 bytes of its outer type.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct Param { }
	}
	/// <summary>
	/// 80 bytes, equal in size to std.bsz; element 4 of an array begins 320 bytes in.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 80)]
	internal struct TimsDataFile { }
	/// <summary>
	/// 248 bytes; two in a row span 496.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 248)]
	internal struct XIC
	{
		/// <summary>
		/// 440 bytes, larger than its 248-byte outer XIC, which shows that nesting is naming only.
		/// Element 3 of an XIClet array begins 3 × 440 = 1320 bytes in.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 440)]
		internal struct XIClet { }
	}
	/// <summary>
	/// Three levels deep; the innermost full name is msdc.al.__l2.anx.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct al
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l2
		{
			/// <summary>
			/// One byte, like every level above it.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct anx { }
		}
	}
	/// <summary>
	/// Innermost type msdc.am.__l13.ly.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct am
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l13
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct ly { }
		}
	}
	/// <summary>
	/// Innermost type msdc.an.__l13.lt, distinct from am's ly.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct an
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l13
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct lt { }
		}
	}
	/// <summary>
	/// Innermost type msdc.ao.__l2.mg.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ao
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l2
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct mg { }
		}
	}
	/// <summary>
	/// Innermost type msdc.aq.__l3.lz.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aq
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l3
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct lz { }
		}
	}
	/// <summary>
	/// Innermost type msdc.ar.__l3.mh.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ar
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l3
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct mh { }
		}
	}
	/// <summary>
	/// Innermost type msdc.au.__l3.gg.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct au
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l3
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct gg { }
		}
	}
	/// <summary>
	/// Innermost type msdc.az.__l7.kn.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct az
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l7
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct kn { }
		}
	}
	/// <summary>
	/// Innermost type msdc.bf.__l2.ry.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bf
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l2
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct ry { }
		}
	}
	/// <summary>
	/// Innermost type msdc.bg.__l2.tl.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bg
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l2
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct tl { }
		}
	}
	/// <summary>
	/// Innermost type msdc.bl.__l2.io.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bl
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l2
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct io { }
		}
	}
	/// <summary>
	/// Innermost type msdc.bp.__l2.he.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bp
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l2
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct he { }
		}
	}
	/// <summary>
	/// Innermost type msdc.bu.__l2.fo.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bu
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l2
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct fo { }
		}
	}
	/// <summary>
	/// One byte, holding MzmlReader and Spectrum; the global reader repeats both names at one byte
	/// each.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct reader
	{
		/// <summary>
		/// 16 bytes and the target of the global using alias at the top. A bare MzmlReader in any
		/// file of the project therefore means this type, not the one-byte global
		/// reader.MzmlReader.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		internal struct MzmlReader { }
		/// <summary>
		/// One byte; distinct from msdc.Spectrum one level up.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct Spectrum { }
	}
	/// <summary>
	/// Nests four types, of which only TdfReader is larger than one byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct tdf
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct Spectrum { }
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct SpectrumInfo { }
		/// <summary>
		/// 72 bytes, equal in size to std.bux but unrelated to it; two span 144.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 72)]
		internal struct TdfReader { }
		/// <summary>
		/// One byte, unlike msdc.XIC at 248.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct XIC { }
	}
}
namespace my_windows
{
	/// <summary>
	/// Inside my_windows the bare name HINSTANCE__ binds here rather than to the global one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct HINSTANCE__ { }
}
/// <summary>
/// Its two nested types are empty, unlike boost.optional_ns, where each nests an init_tag.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct optional_ns
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct in_place_init_if_t { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct in_place_init_t { }
}
namespace pwiz
{
	/// <summary>
	/// pwiz.util nests blc, bld and cbc, each with const_iterator and iterator; the global util
	/// nests the same three names, empty.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct util
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct blc
		{
			/// <summary>
			/// blc.const_iterator and blc.iterator are separate types, so one is not assignable to
			/// the other.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct const_iterator { }
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct iterator { }
		}
		/// <summary>
		/// Same shape as blc, with its own pair of iterator types.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct bld
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct const_iterator { }
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct iterator { }
		}
		/// <summary>
		/// Same shape again; cbc.iterator differs from blc.iterator and bld.iterator.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct cbc
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct const_iterator { }
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct iterator { }
		}
	}
}
/// <summary>
/// The global reader; its MzmlReader is not what the bare alias name MzmlReader means.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct reader
{
	/// <summary>
	/// One byte. Reaching it takes the qualified name reader.MzmlReader, because the bare name goes
	/// to the 16-byte msdc one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct MzmlReader { }
	/// <summary>
	/// One byte, no fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Spectrum { }
}
/// <summary>
/// All three nested types here are structs, whereas in std.regex_constants two of them are enums.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct regex_constants
{
	/// <summary>
	/// One byte; std.regex_constants.error_type is also a struct.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct error_type { }
	/// <summary>
	/// A struct here, but an enum under std.regex_constants, so the two differ in kind as well as
	/// identity.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct match_flag_type { }
	/// <summary>
	/// A struct here, an enum in std.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct syntax_option_type { }
}
namespace std
{
	/// <summary>
	/// Namespace std repeats many global names. Inside it, bare names bind to these first and fall
	/// back to global ones only when std has no match.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock16_05 { }
	/// <summary>
	/// No global counterpart; one byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock16_08 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock24_12 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock24_24 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock24_29 { }
	/// <summary>
	/// One byte despite its name; sizeof reports 1.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock32_01 { }
	/// <summary>
	/// One of many std-only NativeBlock8 types without a global twin.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_01 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_02 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_03 { }
	/// <summary>
	/// Paired with the global NativeBlock8_04; inside std this one wins.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_04 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_05 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_08 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_09 { }
	/// <summary>
	/// Paired with the global NativeBlock8_12.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_12 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_16 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_19 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_21 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_22 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_23 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_24 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_25 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_26 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_27 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_29 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_30 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_31 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_33 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_34 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_36 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_37 { }
	/// <summary>
	/// No global counterpart.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct NativeBlock8_42 { }
	/// <summary>
	/// This and the OpaqueRecord16 types up to Num56 have no global counterpart.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num41 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num42 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num43 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num44 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num45 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num56 { }
	/// <summary>
	/// Paired with the global OpaqueRecord16Num58.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num58 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num63 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num67 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num69 { }
	/// <summary>
	/// Paired with the global OpaqueRecord16Num70.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num70 { }
	/// <summary>
	/// Paired with the global OpaqueRecord16Num71.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num71 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord16Num72 { }
	/// <summary>
	/// No global counterpart, unlike Num105 a few lines down.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num100 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num101 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num102 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num104 { }
	/// <summary>
	/// Paired with the global OpaqueRecord24Num105.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num105 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num106 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num107 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num108 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num109 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num110 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num111 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num115 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num116 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num14 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num17 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num19 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num21 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num22 { }
	/// <summary>
	/// Paired with the global OpaqueRecord24Num23.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num23 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num24 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num26 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num27 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num28 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num49 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num50 { }
	/// <summary>
	/// Paired with the global OpaqueRecord24Num51.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num51 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num52 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num6 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num76 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num78 { }
	/// <summary>
	/// Paired with the global OpaqueRecord24Num80.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num80 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num81 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num82 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num83 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num84 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num85 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num86 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num87 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num88 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num89 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num90 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num94 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num95 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num96 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num97 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord24Num98 { }
	/// <summary>
	/// No global counterpart; one byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord32Num117 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct OpaqueRecord32Num12 { }
	/// <summary>
	/// One byte, no fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Cl_names { }
	/// <summary>
	/// One byte; a Container_base0* advances one byte per step.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Container_base0 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Equal_allocators { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Fake_allocator { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Fake_proxy_ptr_impl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Generic_error_category { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Is_slash_oper { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Iterator_base0 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Iterator_base12 { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Locinfo { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Lockit { }
	/// <summary>
	/// An empty enum over int: four bytes, default 0, and any cast integer is kept as is.
	/// </summary>
	internal enum _Node_flags
	{
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Ref_count_base { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _System_error_category { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _System_error_message { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aaf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aah { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aak { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aas { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aau { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aba { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct abb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct abk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct abm { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct abo { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct abp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct abt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct abu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aby { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct abz { }
	/// <summary>
	/// 96 bytes, equal in size to awy below but a distinct type.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	internal struct acc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct acd { }
	/// <summary>
	/// Inside std this acp hides the global acp.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct acp
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct _Bxty { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct acq
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct _Bxty { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct adg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct adh { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct adk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct adl { }
	/// <summary>
	/// 40 bytes, the same width as msdc.InSourceAnnotate.XicInfo; three span 120.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct adp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct adq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct adr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct adt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct adu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aeb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aec { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aed { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aee { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aef { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct afb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct afi { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct afk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct afl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct afp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct afq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct afr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct afy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct afz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aga { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct agb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct agg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct agh { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct agi { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct agk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct agl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ags { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct agt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ahd { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ahv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ahw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ahx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ahz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aii { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aij { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ain { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aip { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ajs { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ajv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ajx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct akc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ake { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aki { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct akk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct akl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct akx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ald { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct alm { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct als { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct alt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct alu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct alv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct alw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct alx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aly { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct alz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ane { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct anf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct anw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct aod { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct avq { }
	/// <summary>
	/// 96 bytes like acc; an array of four spans 384.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	internal struct awy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct axu { }
	/// <summary>
	/// 32 bytes, equal to qe; element 5 begins 160 bytes in.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct bbp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bfv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bnr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bns { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bqd { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bqe { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bqo { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bqp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bqq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bqz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bre { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct brk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct brp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct brq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct brr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct brs { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bru { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct brv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct brw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct brx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bry { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct brz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsa { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsd { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bse { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsh { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsi { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsj { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsm { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsn { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bso { }
	/// <summary>
	/// 88 bytes, matching msdc.MzmlFile in size only.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	internal struct bsx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bsy { }
	/// <summary>
	/// 80 bytes, matching msdc.TimsDataFile in size only.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 80)]
	internal struct bsz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bta { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct btd { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bte { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct btf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct btg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bti { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct btj { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct btk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct btl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct btq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct btr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct btv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct buk { }
	/// <summary>
	/// 72 bytes, matching msdc.tdf.TdfReader in size only.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 72)]
	internal struct bux { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bwv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bxl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bxn { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bxo { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bxu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct cbd { }
	/// <summary>
	/// Inside std this chrono wins over the global one with the same three nested names.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct chrono
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct abh { }
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct anl { }
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct qc { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct codecvt_base { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct dq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct dv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ec { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct error_category { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct error_code { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct error_condition { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct exception_ptr { }
	/// <summary>
	/// Its directory_options and file_type are enums, unlike the global filesystem, where they are
	/// structs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct filesystem
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct _Dir_enum_impl { }
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct _Find_file_handle { }
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct directory_entry { }
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct directory_iterator { }
		/// <summary>
		/// An empty enum: four bytes, default 0, any cast integer accepted.
		/// </summary>
		internal enum directory_options
		{
		}
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct file_status { }
		/// <summary>
		/// An empty enum, so (std.filesystem.file_type)2 compiles and keeps the value 2.
		/// </summary>
		internal enum file_type
		{
		}
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct path { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct fk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct fm { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct fr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct fs { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ft { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct fu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct fv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gs { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ho { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hp { }
	/// <summary>
	/// 16 bytes; two in a row span 32.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct hq { }
	/// <summary>
	/// 24 bytes, equal to th and yy but distinct from both.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct hr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hs { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ht { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct hz { }
	/// <summary>
	/// One byte, no fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ios_base { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct iz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct jl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct jo { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct kb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct kc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ke { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct kf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct kx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct kz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct la { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct lb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct lc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct length_error { }
	/// <summary>
	/// Inside std this locale hides the global one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct locale
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct _Locimp { }
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct facet { }
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct id { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct logic_error { }
	/// <summary>
	/// Six members numbered 0 to 5 in order, over int.
	/// </summary>
	internal enum memory_order
	{
		/// <summary>
		/// 0, which is also default(memory_order).
		/// </summary>
		memory_order_relaxed,
		/// <summary>
		/// 1.
		/// </summary>
		memory_order_consume,
		/// <summary>
		/// 2.
		/// </summary>
		memory_order_acquire,
		/// <summary>
		/// 3.
		/// </summary>
		memory_order_release,
		/// <summary>
		/// 4.
		/// </summary>
		memory_order_acq_rel,
		/// <summary>
		/// 5, the highest; comparisons such as m &gt;= memory_order_acq_rel follow this order.
		/// </summary>
		memory_order_seq_cst,
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ml { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct mw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nothrow_t { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct oc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct pf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct pk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct pn { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct pv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qd { }
	/// <summary>
	/// 32 bytes, equal to bbp; element 2 begins 64 bytes in.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct qe { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ql { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qm { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qs { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct qz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct rb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct rc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct rd { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct re { }
	/// <summary>
	/// error_type is a struct, while match_flag_type and syntax_option_type are enums that take
	/// integer casts.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct regex_constants
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct error_type { }
		/// <summary>
		/// An empty enum over int; (match_flag_type)0 equals its default.
		/// </summary>
		internal enum match_flag_type
		{
		}
		/// <summary>
		/// An empty enum, four bytes wide.
		/// </summary>
		internal enum syntax_option_type
		{
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct rf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ri { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct rl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct rn { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ro { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct rp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct rq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ru { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct rx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct sa { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct sb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct sy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct sz { }
	/// <summary>
	/// 8 bytes, equal to yd.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct tc { }
	/// <summary>
	/// 24 bytes; a pointer advanced by 1 moves 24.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct th { }
	/// <summary>
	/// One byte; unrelated to System.Threading.Thread.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct thread { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct tj { }
	/// <summary>
	/// 16 bytes, equal to hq.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct tk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct tn { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct tr { }
	/// <summary>
	/// Nests _Clear_guard; the global ts repeats the pair.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ts
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct _Clear_guard { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct tw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ty { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct un { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct uo { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct up { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct uq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ur { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct us { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ut { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct uu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct uw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct uz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct va { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vd { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ve { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vh { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vi { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vj { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vm { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vn { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vo { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vs { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct vy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct wz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xa { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xe { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xh { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xj { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xk { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xm { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xn { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xo { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xp { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xt { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xx { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct xz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ya { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yb { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yc { }
	/// <summary>
	/// 8 bytes; four in a row span 32.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct yd { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ye { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yl { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ym { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yn { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yo { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ys { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yu { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yv { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yw { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yx { }
	/// <summary>
	/// 24 bytes, equal to hr and th.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct yy { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct yz { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct zc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct zf { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct zg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct zh { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct zi { }
}
/// <summary>
/// One byte; its TdfReader is one byte, unlike msdc.tdf.TdfReader at 72.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct tdf
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Spectrum { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct SpectrumInfo { }
	/// <summary>
	/// One byte; advancing a pointer to it by 2 moves 2 bytes, not the 144 of the msdc type.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct TdfReader { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct XIC { }
}
/// <summary>
/// Outside std, a bare ts binds here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ts
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Clear_guard { }
}
/// <summary>
/// One byte, no fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct type_info { }
/// <summary>
/// Nests blc, bld and cbc, empty, unlike pwiz.util, where each nests two iterators.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct util
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct blc { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bld { }
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct cbc { }
}
namespace valnorel
{
	/// <summary>
	/// One byte, while msdc.DataTable is 136; the two are unrelated.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct DataTable { }
	/// <summary>
	/// One byte, against msdc.Group at 160.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct Group { }
	/// <summary>
	/// Nests only XicInfo, not Annotation.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct InSourceAnnotate
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct XicInfo { }
	}
	/// <summary>
	/// Third declaration of IsotopeEnvelope with a nested Simple.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct IsotopeEnvelope
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct Simple { }
	}
	/// <summary>
	/// Same one-byte shape as msdc.MSPepSearch.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct MSPepSearch { }
	/// <summary>
	/// The only RunMsps here with both ErrorCode and a sized Task.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct RunMsps
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct ErrorCode { }
		/// <summary>
		/// 168 bytes; element 5 of an array begins 5 × 168 = 840 bytes in.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 168)]
		internal struct Task { }
	}
	/// <summary>
	/// One byte, against msdc.TargetedXic at 1536.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct TargetedXic
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct Param { }
	}
	/// <summary>
	/// Holds the deepest fan-out in valnorel: its __l2 nests six types.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ba
	{
		/// <summary>
		/// Nests six one-byte types, none with children.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l2
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct jw { }
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct jx { }
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct jy { }
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct jz { }
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct ka { }
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct mm { }
		}
	}
	/// <summary>
	/// Two nested types, with three children under __l2 and one under __l211.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bb
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l2
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct jd { }
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct jf { }
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct jh { }
		}
		/// <summary>
		/// Nests only ji.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l211
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct ji { }
		}
	}
	/// <summary>
	/// Its __l11 nests bqs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct bc
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l11
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct bqs { }
		}
	}
	/// <summary>
	/// Its __l2 nests jk alone.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct be
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct __l2
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			internal struct jk { }
		}
	}
}
