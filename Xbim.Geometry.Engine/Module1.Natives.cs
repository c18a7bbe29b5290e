internal unsafe partial class Module1
{
    /// <summary>
    /// Reverses EncodePointer and gives back the original pointer value. Only a value encoded in
    /// this same process can be decoded. Decoding anything else yields an address that must not be
    /// used. The reliability contract promises no state corruption, so the call may run inside a
    /// constrained execution region.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(
System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Mixes a pointer with a value private to this process. The encoded result is not a usable
    /// address, and only DecodePointer in the same process turns it back.
    /// SuppressUnmanagedCodeSecurity skips the permission stack walk the runtime would otherwise
    /// make on every call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Security.SecurityCritical]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(
System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Bound by name from the Xbim.Geometry.Engine library with the cdecl convention, in which the
    /// caller pops the arguments. SetLastError makes the marshaler save the thread's last Win32
    /// error right after the call, so Marshal.GetLastWin32Error can read it. Both arguments are raw
    /// pointers into the C++ standard library's locale data, passed without copying or pinning.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _Cvtvec* kaq(std._Locinfo* p0, _Cvtvec* p1);

    /// <summary>
    /// The ushort pointer addresses 16-bit units, the width of wchar_t on Windows. The declaration
    /// carries no length, so any reader must stop at a terminator or at a size known from
    /// elsewhere.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* kar(std._Locinfo* p0);

    /// <summary>
    /// Same parameter and return shape as kar, but a separate native entry. Swapping the two would
    /// still compile and would quietly read the other result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* kas(std._Locinfo* p0);
    /// <summary>
    /// MethodImplOptions.Unmanaged with no DllImport marks the body as native code inside this same
    /// module, so no library is looked up at call time. PreserveSig keeps the signature exactly as
    /// written, with no HRESULT rewriting. BRepCheck_Result is OCCT's per-shape validity record,
    /// and the shape pointer must stay valid for the whole call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kat(BRepCheck_Result* p0, TopoDS_Shape* p1);
    /// <summary>
    /// Plate_PinpointConstraint is OCCT's plate-surface constraint that fixes a point, and
    /// optionally derivatives, at a parameter location. The return type matches the argument type,
    /// so callers get back the same kind of pointer they passed in.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Plate_PinpointConstraint* kau(Plate_PinpointConstraint* p0);
    /// <summary>
    /// BRepExtrema_DistShapeShape is OCCT's minimum-distance solver between two shapes. This entry
    /// takes and returns only the solver pointer, so the shapes it measures are not part of this
    /// signature.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepExtrema_DistShapeShape* kav(BRepExtrema_DistShapeShape* p0);
    /// <summary>
    /// Takes the distance solver and one shape. kax has the identical signature but is a different
    /// native entry, so the two are not interchangeable even though either call compiles.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kaw(BRepExtrema_DistShapeShape* p0, TopoDS_Shape* p1);
    /// <summary>
    /// Signature twin of kaw. The shape is passed by address, so the TopoDS_Shape value must stay
    /// alive and must not move until the call returns. Native or fixed memory provides that.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kax(BRepExtrema_DistShapeShape* p0, TopoDS_Shape* p1);
    /// <summary>
    /// The U1 return marshaling reads one byte, which matches a C++ bool. Without it, the default
    /// four-byte BOOL read would take in whatever lies in the upper bytes of the return register. A
    /// zero byte means false and any other byte means true.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kay(BRepExtrema_DistShapeShape* p0);
    /// <summary>
    /// The double comes back in the floating-point return register with no marshaling. A NaN or an
    /// infinity produced natively arrives unchanged and must be handled by the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kaz(BRepExtrema_DistShapeShape* p0);
    /// <summary>
    /// Bnd_Box is OCCT's axis-aligned bounding box. It starts void, holding no points, until
    /// something is added to it. This entry takes and returns a box pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Bnd_Box* kba(Bnd_Box* p0);
    /// <summary>
    /// All six doubles are passed by address, so the native side can write through each of them.
    /// Callers should pass six distinct writable locations. If the same address is given twice, a
    /// later write overwrites an earlier one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kbb(Bnd_Box* p0, double* p1, double* p2, double* p3, double* p4, double* p5, double* p6);

    /// <summary>
    /// The C runtime's invalid-parameter handler in its no-return form. It reports the bad argument
    /// and ends the process instead of returning, so code after a call to it never runs.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();
    /// <summary>
    /// ShapeFix_Shell is OCCT's shell repair tool, which reorients faces consistently and can split
    /// a shell into connected parts. This entry takes the tool and a shell and returns the tool
    /// type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ShapeFix_Shell* kbc(ShapeFix_Shell* p0, TopoDS_Shell* p1);
    /// <summary>
    /// Takes the shell tool and an opencascade.np pointer. The one-byte bool result follows the
    /// same U1 rule as kay.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kbd(ShapeFix_Shell* p0, opencascade.np* p1);
    /// <summary>
    /// Returns a TopoDS_Shell pointer and also receives one. A TopoDS_Shell is a small value made
    /// of a shared TShape handle, a location and an orientation, so copying it shares the
    /// underlying topology rather than duplicating it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Shell* kbe(ShapeFix_Shell* p0, TopoDS_Shell* p1);
    /// <summary>
    /// Standard_OutOfMemory is the OCCT failure type for exhausted allocation. The sbyte pointer is
    /// 8-bit character data with no length of its own. It is passed without copying, so it must
    /// remain valid for the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Standard_OutOfMemory* gvn(Standard_OutOfMemory* p0, sbyte* p1);
    /// <summary>
    /// BRepPrim_Builder is the topology builder that OCCT's primitive makers drive. Only the
    /// builder pointer goes in, and the same type comes back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepPrim_Builder* kbf(BRepPrim_Builder* p0);
    /// <summary>
    /// Builder and shell only. kbi has exactly this signature but is another native entry, so
    /// choose between them by name, not by argument shape.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kbg(BRepPrim_Builder* p0, TopoDS_Shell* p1);
    /// <summary>
    /// Adds a face pointer to the builder-and-shell pair. All three objects are passed by address,
    /// so each must outlive the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kbh(BRepPrim_Builder* p0, TopoDS_Shell* p1, TopoDS_Face* p2);
    /// <summary>
    /// Signature twin of kbg. See that entry: the two cannot be swapped.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kbi(BRepPrim_Builder* p0, TopoDS_Shell* p1);
    /// <summary>
    /// ShapeFix_ShapeTolerance is OCCT's tool for limiting or setting the tolerances of sub-shapes
    /// of chosen kinds. This entry takes and returns the tool pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ShapeFix_ShapeTolerance* kbj(ShapeFix_ShapeTolerance* p0);
    /// <summary>
    /// The double and the TopAbs_ShapeEnum are passed by value, and the enum crosses as its
    /// integer. Its members must therefore keep OCCT's order: COMPOUND is 0, then COMPSOLID, SOLID,
    /// SHELL, FACE, WIRE, EDGE, VERTEX 7, and SHAPE 8. A reordered managed enum would select the
    /// wrong sub-shape kind.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kbk(ShapeFix_ShapeTolerance* p0, TopoDS_Shape* p1, double p2, TopAbs_ShapeEnum p3);
    /// <summary>
    /// Reads one double from a wire and involves no other object. A TopoDS_Wire with no edges is
    /// still a valid value, so the result for an empty wire depends entirely on the native code.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kbl(TopoDS_Wire* p0);
    /// <summary>
    /// GProp_GProps accumulates global properties: mass, centre of mass and inertia. In OCCT the
    /// mass of a curve set is its length, of faces their area, and of solids their volume. A fresh
    /// object holds zero mass.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GProp_GProps* kbm(GProp_GProps* p0);
    /// <summary>
    /// Returns a double from the properties object. Because GProp mass stands for length, area or
    /// volume, its unit is model units to the first, second or third power depending on what was
    /// accumulated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kbn(GProp_GProps* p0);
    /// <summary>
    /// BRepAlgoAPI_Cut is OCCT's boolean subtraction. A cut is not symmetric, so the two shape
    /// pointers must stay in the order the native side expects. Reversing them yields a different
    /// solid and does not raise an error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAlgoAPI_Cut* kbo(BRepAlgoAPI_Cut* p0, TopoDS_Shape* p1, TopoDS_Shape* p2);
    /// <summary>
    /// Takes only the cut object. kbo has a second overload with no shapes, so the cut type is
    /// reached both with and without operands.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kbp(BRepAlgoAPI_Cut* p0);
    /// <summary>
    /// Works on OCCT's untyped sequence base and one of its nodes. NCollection sequences own their
    /// nodes through an allocator, so a node pointer belongs to exactly one sequence.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kbr(NCollection_BaseSequence* p0, NCollection_SeqNode* p1);
    /// <summary>
    /// Takes a sequence and an int and returns a node pointer. NCollection sequences count their
    /// items from 1, not 0, which callers must respect if the int is a position.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NCollection_SeqNode* kbt(NCollection_BaseSequence* p0, int p1);
    /// <summary>
    /// fyo has two overloads, with and without a gp_Trsf. Each is its own native entry, and C#
    /// overload resolution picks one from the argument types.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopLoc_Location* fyo(TopLoc_Location* p0, gp_Trsf* p1);
    /// <summary>
    /// Overload of fyo taking only the location. A default TopLoc_Location in OCCT is the identity
    /// placement.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopLoc_Location* fyo(TopLoc_Location* p0);
    /// <summary>
    /// Three location pointers go in and one comes back. TopLoc_Location composition is not
    /// commutative, so the order of the two operand locations matters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopLoc_Location* kbu(TopLoc_Location* p0, TopLoc_Location* p1, TopLoc_Location* p2);
    /// <summary>
    /// Compares or tests two locations and returns a one-byte bool marshaled as U1. TopLoc_Location
    /// values share chained items, so two equal placements may still be separate chains.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kbv(TopLoc_Location* p0, TopLoc_Location* p1);
    /// <summary>
    /// Each bool carries U1, so it is pushed as a single byte, matching C++ bool parameters. The
    /// default marshaling would push a four-byte BOOL and shift what the callee reads.
    /// BRepBuilderAPI_Sewing joins faces whose free edges lie within a tolerance into shells.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_Sewing* kbw(BRepBuilderAPI_Sewing* p0, double p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5);
    /// <summary>
    /// BRepBuilderAPI_FastSewing is OCCT's quicker sewing variant, limited to well-matched input.
    /// The single double is passed by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_FastSewing* kbx(BRepBuilderAPI_FastSewing* p0, double p1);
    /// <summary>
    /// BRepAlgoAPI_Fuse is OCCT's boolean union. Unlike a cut, the union of two shapes does not
    /// depend on their order, but the native side still reads the pointers positionally.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAlgoAPI_Fuse* kby(BRepAlgoAPI_Fuse* p0, TopoDS_Shape* p1, TopoDS_Shape* p2);
    /// <summary>
    /// Takes only the fuse object. kby has a second overload without shapes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kbz(BRepAlgoAPI_Fuse* p0);
    /// <summary>
    /// ShapeFix_Wire repairs wires, for example edge order, gaps and small edges, optionally in the
    /// context of a face. The double is passed by value. kca also has an overload taking only the
    /// tool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ShapeFix_Wire* kca(ShapeFix_Wire* p0, TopoDS_Wire* p1, TopoDS_Face* p2, double p3);
    /// <summary>
    /// One of three entries, with kcc and kcd, that share this exact signature. Each reads a
    /// different native result, so they are distinguished only by name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kcb(ShapeFix_Wire* p0);
    /// <summary>
    /// Signature twin of kcb and kcd. The U1 return means a one-byte C++ bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kcc(ShapeFix_Wire* p0);
    /// <summary>
    /// Third of the kcb, kcc and kcd trio. It takes the same wire-fix tool and returns a one-byte
    /// bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kcd(ShapeFix_Wire* p0);

    /// <summary>
    /// Asks the C++ runtime how large a buffer its exception records need. Code that stores an
    /// exception record for later reuse sizes the buffer from this value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Raises a C++ exception. The first pointer is the thrown object and the second describes its
    /// type, copy and destroy routines. The call does not return normally: control passes to a
    /// matching catch, or the process ends if there is none.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0,
_s__ThrowInfo* p1);

    /// <summary>
    /// Returns the readable name held in a type_info's data. The node pointer is the runtime's
    /// cache list for names it has already produced, so repeated calls reuse the stored name.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* __std_type_info_name(
__std_type_info_data* p0,
__type_info_node* p1);
    /// <summary>
    /// math_FunctionSet is OCCT's abstract base for systems of functions solved by its numerical
    /// solvers. Only the object pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kce(math_FunctionSet* p0);
    /// <summary>
    /// BRepBuilderAPI_VertexInspector is the inspector OCCT uses with a cell filter to find
    /// coincident vertices. The result enum crosses as an integer: CellFilter_Keep or
    /// CellFilter_Purge, which tells the filter what to do with the inspected target.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NCollection_CellFilter_Action kcf(BRepBuilderAPI_VertexInspector* p0, int p1);
    /// <summary>
    /// Two TColStd_PackedMapOfInteger pointers go in and one comes back. OCCT packs these integer
    /// sets into 32-bit blocks, so copying or combining them works block by block.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TColStd_PackedMapOfInteger* kcg(TColStd_PackedMapOfInteger* p0, TColStd_PackedMapOfInteger* p1);
    /// <summary>
    /// Takes a ulong size and returns an untyped pointer. ulong matches size_t only in a 64-bit
    /// process, so this signature assumes a 64-bit build.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* kch(ulong p0);
    /// <summary>
    /// NCollection_BaseVector stores items in a chain of memory blocks rather than one contiguous
    /// array. This entry takes the vector, two ints and a block pointer and returns a block
    /// pointer, so any block it hands back belongs to that vector.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NCollection_BaseVector.MemBlock* kci(NCollection_BaseVector* p0,
int p1,
NCollection_BaseVector.MemBlock* p2,
int p3);
    /// <summary>
    /// Returns an untyped pointer into a vector's storage for an int argument. Callers cast it to
    /// the item type they know the vector holds, because nothing here checks the type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* kcj(NCollection_BaseVector* p0, int p1);
    /// <summary>
    /// Takes two iterator pointers. An NCollection_BaseVector iterator stays valid only while the
    /// vector's blocks are left unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kck(NCollection_BaseVector.Iterator* p0, NCollection_BaseVector.Iterator* p1);
    /// <summary>
    /// BRepTools_WireExplorer walks a wire's edges in connection order, unlike TopExp_Explorer,
    /// which follows storage order. kcl has three overloads: no arguments, a wire, and a wire with
    /// a face.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepTools_WireExplorer* kcl(BRepTools_WireExplorer* p0, TopoDS_Wire* p1);
    /// <summary>
    /// One-byte bool from the wire explorer, marshaled as U1. Reading an explorer's current edge
    /// when it is exhausted raises an OCCT failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kcm(BRepTools_WireExplorer* p0);
    /// <summary>
    /// Takes only the explorer and returns nothing. Any advance or clear leaves the previously read
    /// edge value unaffected, because a TopoDS_Edge is a value copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kcn(BRepTools_WireExplorer* p0);
    /// <summary>
    /// Returns a TopoDS_Edge pointer from the explorer. The pointed-to value may be overwritten on
    /// the next step, so callers should copy it rather than keep the pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Edge* kco(BRepTools_WireExplorer* p0);
    /// <summary>
    /// kcp has three overloads: from a solid, from a shell, and with no shape. Each is a separate
    /// native entry, chosen by the argument type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeSolid* kcp(BRepBuilderAPI_MakeSolid* p0,
TopoDS_Solid* p1);
    /// <summary>
    /// kcp overload taking a shell. BRepBuilderAPI_MakeSolid builds a solid from one or more closed
    /// shells.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeSolid* kcp(BRepBuilderAPI_MakeSolid* p0,
TopoDS_Shell* p1);
    /// <summary>
    /// kcp overload taking only the maker. Shells are then supplied in a separate step.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeSolid* kcp(BRepBuilderAPI_MakeSolid* p0);
    /// <summary>
    /// Passes one shell to the solid maker. In OCCT, the first shell bounds the solid and later
    /// shells are treated as internal voids, so the order of shells matters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kcq(BRepBuilderAPI_MakeSolid* p0, TopoDS_Shell* p1);
    /// <summary>
    /// Returns the resulting TopoDS_Solid pointer. The solid is a value sharing topology with the
    /// shells given earlier.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Solid* kcr(BRepBuilderAPI_MakeSolid* p0);

    /// <summary>
    /// Reports whether the exception now being handled came from a rethrow, that is, a throw with
    /// no operand. The runtime uses this to avoid destroying an object that is still in flight.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);
    /// <summary>
    /// BRepBuilderAPI_Command is the base of OCCT's builder commands and carries their done-or-not
    /// state. Only the command pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kcs(BRepBuilderAPI_Command* p0);

    /// <summary>
    /// Undoes __CxxRegisterExceptionObject when a catch block ends. The int tells the runtime
    /// whether the exception object should now be destroyed, so each register must be paired with
    /// one unregister.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0,
int p1);
    /// <summary>
    /// Same ulong-in, pointer-out shape as kch, but a different native entry. ulong again assumes a
    /// 64-bit size_t.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* kct(ulong p0);
    /// <summary>
    /// Takes an untyped pointer and returns nothing. Memory must be released by the routine that
    /// matches the one that produced it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kcu(void* p0);
    /// <summary>
    /// OCCT's TopExp_Explorer visits sub-shapes of one kind while skipping those inside a second
    /// kind. Passing TopAbs_SHAPE as the kind to avoid skips nothing. Both enums cross as integers
    /// in OCCT's order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopExp_Explorer* kcv(TopExp_Explorer* p0,
TopoDS_Shape* p1,
TopAbs_ShapeEnum p2,
TopAbs_ShapeEnum p3);
    /// <summary>
    /// Takes only the explorer and returns nothing. It is a separate native entry from kcy, though
    /// the two share this signature.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kcw(TopExp_Explorer* p0);
    /// <summary>
    /// Returns the current sub-shape as a TopoDS_Shape pointer. The value changes as the explorer
    /// moves, so callers should copy it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Shape* kcx(TopExp_Explorer* p0);
    /// <summary>
    /// Same signature as kcw but a separate native entry. Do not exchange the two.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kcy(TopExp_Explorer* p0);
    /// <summary>
    /// Builds from or works on a face with two edges and returns a face pointer. The edges travel
    /// by address and carry their own location and orientation.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Face* kcz(TopoDS_Face* p0, TopoDS_Edge* p1, TopoDS_Edge* p2);

    /// <summary>
    /// The filter the runtime runs to decide whether a C++ exception matches a catch clause. Its
    /// int result tells structured exception handling to run the handler, continue searching, or
    /// resume.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0,
void* p1,
int p2,
void* p3);
    /// <summary>
    /// TopoDS_Builder is OCCT's low-level tool for making empty shapes and adding children. This
    /// entry takes the builder and two shape pointers. In OCCT, adding a child to a frozen shape
    /// raises TopoDS_FrozenShape.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kda(TopoDS_Builder* p0, TopoDS_Shape* p1,
TopoDS_Shape* p2);
    /// <summary>
    /// Builder, a shape and an opencascade.nt pointer. The shape is passed by address so the native
    /// side can work on it in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kdb(TopoDS_Builder* p0, TopoDS_Shape* p1, opencascade.nt* p2);
    /// <summary>
    /// BRepLib_Command is the BRepLib base that records whether a construction finished. Only the
    /// command pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kdc(BRepLib_Command* p0);
    /// <summary>
    /// One-byte bool from a BRepLib command, marshaled as U1. An OCCT command that is not done
    /// raises StdFail_NotDone if its result is read anyway.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kdd(BRepLib_Command* p0);
    /// <summary>
    /// gp_Dir is always a unit vector in OCCT, so a double derived from two of them needs no
    /// normalising first. A gp_Dir cannot be built from a zero vector.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kde(gp_Dir* p0, gp_Dir* p1);

    /// <summary>
    /// The runtime's dynamic_cast. It takes the object pointer, the offset to its vftable, the
    /// source and target type descriptors, and a flag. When the flag is zero, a failed cast returns
    /// null. When it is nonzero, a failed cast throws bad_cast, as a reference cast does.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* __RTDynamicCast(void* p0,
int p1,
void* p2,
void* p3,
int p4);
    /// <summary>
    /// TCollection_BasicMap is the older OCCT map base. The int and the U1 bool are passed by
    /// value, and the same map type comes back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TCollection_BasicMap* kdf(TCollection_BasicMap* p0,
int p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);
    /// <summary>
    /// BRep_TVertex is the shared vertex data behind a TopoDS_Vertex, holding a point, a tolerance
    /// and parameter representations. Only its pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRep_TVertex* kdg(BRep_TVertex* p0);
    /// <summary>
    /// BRepFill_Filling builds a surface through boundary and constraint curves using plate
    /// deformation. The call takes three ints, a U1 bool, four doubles and two ints, all by value
    /// and in this exact order. A misordered managed call would compile but mean something else.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepFill_Filling* kdh(BRepFill_Filling* p0,
int p1,
int p2,
int p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4,
double p5,
double p6,
double p7,
double p8,
int p9,
int p10);
    /// <summary>
    /// Returns an int and takes an edge, a continuity order and a bool. GeomAbs_Shape crosses as an
    /// integer in OCCT's order: C0, G1, C1, G2, C2, C3, CN.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int kdi(BRepFill_Filling* p0,
TopoDS_Edge* p1,
GeomAbs_Shape p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Takes only the filling object and returns nothing. A filling computation in OCCT can be slow
    /// on many constraints.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kdj(BRepFill_Filling* p0);
    /// <summary>
    /// One-byte bool from the filling object. OCCT filling can fail on inconsistent constraints, so
    /// results should be read only after a true status.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kdk(BRepFill_Filling* p0);
    /// <summary>
    /// Returns a face pointer and also receives one as storage. The face value comes back through
    /// the supplied storage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Face* kdl(BRepFill_Filling* p0, TopoDS_Face* p1);
    /// <summary>
    /// gp_GTrsf is a general affine transform that may scale unevenly. Applying one can turn
    /// circles into ellipses, and OCCT converts affected geometry to B-splines. The bool is U1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_GTransform* kdm(BRepBuilderAPI_GTransform* p0,
TopoDS_Shape* p1,
gp_GTrsf* p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Adaptor3d_Curve is OCCT's uniform read interface over curves of any kind. Only the adaptor
    /// pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kdn(Adaptor3d_Curve* p0);
    /// <summary>
    /// The many kdo overloads differ by argument types: curve with vertices and parameters, vertex
    /// pair, curve with vertices, curve with parameters, curve alone, nothing, and a point pair.
    /// Each overload is a separate native entry.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeEdge* kdo(BRepBuilderAPI_MakeEdge* p0,
opencascade.dd* p1,
TopoDS_Vertex* p2,
TopoDS_Vertex* p3,
double p4,
double p5);
    /// <summary>
    /// kdo overload joining two vertices. In OCCT, an edge between two coincident points fails with
    /// a point-projection or line-through-identic-points error rather than throwing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeEdge* kdo(BRepBuilderAPI_MakeEdge* p0,
TopoDS_Vertex* p1,
TopoDS_Vertex* p2);
    /// <summary>
    /// BRepBuilderAPI_EdgeError crosses as an integer. EdgeDone is OCCT's success value, and every
    /// other member names why the edge could not be made.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_EdgeError kdp(BRepBuilderAPI_MakeEdge* p0);
    /// <summary>
    /// Returns the edge pointer from the maker. Reading an edge from an OCCT maker that did not
    /// finish raises StdFail_NotDone.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Edge* kdq(BRepBuilderAPI_MakeEdge* p0);
    /// <summary>
    /// Same source as kdq but writes into caller-supplied edge storage and returns it. Returning
    /// through that storage is why the extra edge pointer exists.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Edge* kdr(BRepBuilderAPI_MakeEdge* p0, TopoDS_Edge* p1);
    /// <summary>
    /// Plate_Plate is OCCT's thin-plate deformation solver behind surface filling. Only its pointer
    /// is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kds(Plate_Plate* p0);

    /// <summary>
    /// Drops one reference held by a std::exception_ptr. Each copy made with __ExceptionPtrCopy
    /// needs its own destroy, or the stored exception is never freed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrDestroy(void* p0);
    /// <summary>
    /// kdt has three overloads: with a message, with another failure, and with nothing. The sbyte
    /// message is 8-bit character data and must stay valid for the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Standard_Failure* kdt(Standard_Failure* p0, sbyte* p1);
    /// <summary>
    /// kdt overload taking another Standard_Failure. OCCT failures are transient objects, so
    /// copying one shares its message string rather than duplicating it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Standard_Failure* kdt(Standard_Failure* p0, Standard_Failure* p1);
    /// <summary>
    /// Takes only a failure pointer and returns nothing. Whether this releases anything depends on
    /// the native side, so callers should not reuse the pointer afterwards without knowing that.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kdu(Standard_Failure* p0);
    /// <summary>
    /// TopAbs_State crosses as an integer in OCCT's order: IN, OUT, ON, UNKNOWN. A point within
    /// tolerance of the boundary is ON rather than IN, which callers often need to treat as inside.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopAbs_State kdv(BRepClass3d_SClassifier* p0);

    /// <summary>
    /// Sized C++ operator delete. The size must equal what was requested from the matching operator
    /// new. A null pointer is accepted and does nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0,
ulong p1);
    /// <summary>
    /// Takes a shape and an int by value and returns a plain 32-bit int. No marshaling applies on
    /// either side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int kdw(TopoDS_Shape* p0, int p1);
    /// <summary>
    /// Pure value in and value out, with no pointers, which is why the method is not marked unsafe.
    /// TopAbs_Orientation keeps OCCT's order: FORWARD, REVERSED, INTERNAL, EXTERNAL.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern TopAbs_Orientation kdx(
TopAbs_Orientation p0);
    /// <summary>
    /// BRepTools_Modifier rebuilds a shape from a BRepTools_Modification. The U1 bool is passed as
    /// one byte.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepTools_Modifier* kdy(BRepTools_Modifier* p0,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);
    /// <summary>
    /// BRepBuilderAPI_Transform applies a gp_Trsf to a shape. When copying is off and the transform
    /// is rigid, OCCT only changes the shape's location and shares the geometry with the input.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_Transform* kdz(BRepBuilderAPI_Transform* p0,
TopoDS_Shape* p1,
gp_Trsf* p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// kea has two overloads: builder, vertex and double, or builder, vertex, point and double.
    /// They are separate native entries.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kea(BRep_Builder* p0,
TopoDS_Vertex* p1,
double p2);
    /// <summary>
    /// kea overload that also takes a gp_Pnt. Point and double are passed by address and by value
    /// respectively, so the point must stay valid for the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kea(BRep_Builder* p0,
TopoDS_Vertex* p1,
gp_Pnt* p2,
double p3);

    /// <summary>
    /// Copies a std::exception's message data from the second record into the first. When the
    /// source owns its string, the copy gets its own duplicate, so each record must later go
    /// through __std_exception_destroy.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0,
__std_exception_data* p1);
    /// <summary>
    /// BRepAlgoAPI_Common is OCCT's boolean intersection, which keeps only the volume shared by
    /// both shapes. keb also has an overload without shapes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAlgoAPI_Common* keb(BRepAlgoAPI_Common* p0,
TopoDS_Shape* p1,
TopoDS_Shape* p2);
    /// <summary>
    /// Takes only the common-operation object and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kec(BRepAlgoAPI_Common* p0);
    /// <summary>
    /// Message_Report collects alerts from OCCT algorithms. Message_Gravity crosses as an integer
    /// in OCCT's order: Trace, Info, Warning, Alarm, Fail.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ms* ked(Message_Report* p0,
Message_Gravity p1);
    /// <summary>
    /// Standard_Transient carries an intrusive reference count that OCCT handles raise and lower.
    /// An object is deleted when its count reaches zero, so raw pointers here hold no reference of
    /// their own.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kee(Standard_Transient* p0);
    /// <summary>
    /// Returns an int from a transient object. No reference is taken by the call itself.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int kef(Standard_Transient* p0);
    /// <summary>
    /// ShapeFix_Face repairs a face's wires, orientation and missing seams. This entry takes the
    /// tool and a face.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ShapeFix_Face* keg(ShapeFix_Face* p0, TopoDS_Face* p1);
    /// <summary>
    /// One-byte bool from the face tool, marshaled as U1. klg shares this signature but is a
    /// different native entry.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool keh(ShapeFix_Face* p0);
    /// <summary>
    /// TopLoc_SListOfItemLocation is the shared singly linked list behind TopLoc_Location. Nodes
    /// are reference counted, so copying a list shares its tail.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopLoc_SListOfItemLocation* kei(
TopLoc_SListOfItemLocation* p0,
TopLoc_SListOfItemLocation* p1);
    /// <summary>
    /// ShapeExtend_WireData holds a wire's edges as an editable sequence. This entry takes that
    /// data and a wire and returns a wire pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Wire* kej(ShapeExtend_WireData* p0, TopoDS_Wire* p1);
    /// <summary>
    /// ShapeUpgrade_UnifySameDomain merges adjacent faces lying on the same surface and edges lying
    /// on the same curve. Each of the three bools goes out as one byte.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ShapeUpgrade_UnifySameDomain* kek(ShapeUpgrade_UnifySameDomain* p0,
TopoDS_Shape* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4);
    /// <summary>
    /// Takes only the unify tool and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kel(ShapeUpgrade_UnifySameDomain* p0);
    /// <summary>
    /// BRepCheck_Shell checks a shell's closure and orientation. This entry takes the checker and a
    /// shell.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepCheck_Shell* kem(BRepCheck_Shell* p0, TopoDS_Shell* p1);
    /// <summary>
    /// BRepCheck_Status crosses as an integer, and BRepCheck_NoError is its success value. The U1
    /// bool is passed as one byte. keo has the same signature but is another native entry.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepCheck_Status ken(BRepCheck_Shell* p0,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);
    /// <summary>
    /// Signature twin of ken. The two read different checks, so their results must not be confused.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepCheck_Status keo(BRepCheck_Shell* p0,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes one sbyte pointer and returns nothing. It is bound from the library by name with
    /// cdecl, and the text must be readable up to whatever end the native side expects.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kep(sbyte* p0);
    /// <summary>
    /// Parameterless import from the library with cdecl. It returns nothing, so its effect is
    /// entirely on native state.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void keq();
    /// <summary>
    /// Takes a shape, a box and a U1 bool. OCCT bounding routines grow a Bnd_Box in place, so a box
    /// passed here may be written to rather than only read.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ker(TopoDS_Shape* p0, Bnd_Box* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Copies a std::exception_ptr from the second slot into the first and adds a reference. Every
    /// copy must later be released with __ExceptionPtrDestroy.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0,
void* p1);
    /// <summary>
    /// NCollection_IncAllocator hands out memory from large blocks and frees it all at once. The
    /// ulong is passed by value and again assumes a 64-bit size_t.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NCollection_IncAllocator* kes(
NCollection_IncAllocator* p0,
ulong p1);
    /// <summary>
    /// BRepAdaptor_Curve reads an edge's 3D curve with the edge's location applied. ket also has an
    /// overload taking the edge.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAdaptor_Curve* ket(BRepAdaptor_Curve* p0);
    /// <summary>
    /// Takes a shape, a kind and an mw pointer and returns nothing. The enum crosses as an integer
    /// in OCCT's TopAbs order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void keu(TopoDS_Shape* p0,
TopAbs_ShapeEnum p1,
mw* p2);
    /// <summary>
    /// Returns a vertex from an edge, guided by a U1 flag. kjg has the identical signature but is
    /// another native entry, so the two must not be swapped.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Vertex* kev(TopoDS_Vertex* p0,
TopoDS_Edge* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);
    /// <summary>
    /// kew has two overloads: a wire with two vertices, or an edge with two vertices and a bool.
    /// Vertex pointers passed this way can be written to by the native side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kew(TopoDS_Wire* p0,
TopoDS_Vertex* p1,
TopoDS_Vertex* p2);
    /// <summary>
    /// BRepLib_MakeEdge is the BRepLib edge maker behind the BRepBuilderAPI one. kex has three
    /// overloads: two vertices, a curve with vertices and parameters, or a curve with parameters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepLib_MakeEdge* kex(BRepLib_MakeEdge* p0,
TopoDS_Vertex* p1,
TopoDS_Vertex* p2);
    /// <summary>
    /// Returns the edge pointer from a BRepLib edge maker. Reading it before the maker is done
    /// raises StdFail_NotDone in OCCT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Edge* key(BRepLib_MakeEdge* p0);

    /// <summary>
    /// The at sign lets the C# keyword new serve as the method name. It is C++ operator new for a
    /// byte count, and memory from it must go back through the matching delete, not free.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);
    /// <summary>
    /// The int pointer and the two NCollection_ListNode*** arguments are addresses of caller
    /// variables. That lets the native side replace an int and two arrays of node pointers held by
    /// the caller, with the result marshaled as a one-byte bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kez(NCollection_BaseMap* p0,
int p1,
int* p2,
NCollection_ListNode*** p3,
NCollection_ListNode*** p4);
    /// <summary>
    /// Counterpart shape to kez: two ints by value and two NCollection_ListNode** arrays passed
    /// directly. The callee receives the arrays themselves rather than the variables that hold
    /// them, so it cannot replace them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kfa(NCollection_BaseMap* p0,
int p1,
int p2,
NCollection_ListNode** p3,
NCollection_ListNode** p4);
    /// <summary>
    /// kfc is overloaded on a plane with a wire, a wire, nothing, a surface with a wire, a surface
    /// with a double, a plane, and a face. Each is its own native entry. The trailing bool in the
    /// wire forms is U1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeFace* kfc(BRepBuilderAPI_MakeFace* p0,
gp_Pln* p1,
TopoDS_Wire* p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// kfc overload taking only a wire and a U1 bool. OCCT fails with NotPlanar when a wire-only
    /// face cannot find a plane through the wire.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeFace* kfc(BRepBuilderAPI_MakeFace* p0,
TopoDS_Wire* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);
    /// <summary>
    /// kfc overload with no arguments, leaving the maker empty. A face must be supplied later
    /// before a result can be read.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeFace* kfc(BRepBuilderAPI_MakeFace* p0);
    /// <summary>
    /// kfd has two overloads, a face alone or a surface with a bool and a double. They are separate
    /// native entries.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kfd(BRepBuilderAPI_MakeFace* p0, TopoDS_Face* p1);
    /// <summary>
    /// Passes one wire to the face maker. In OCCT, wires added after the first become holes and
    /// must lie inside the outer boundary.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kfe(BRepBuilderAPI_MakeFace* p0, TopoDS_Wire* p1);
    /// <summary>
    /// Returns the face pointer from the maker. Read it only after the maker reports success, as
    /// kln's FaceError reveals.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Face* kff(BRepBuilderAPI_MakeFace* p0);
    /// <summary>
    /// ShapeFix_Shape runs the whole chain of ShapeFix tools over a shape. This entry takes the
    /// tool and a shape.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ShapeFix_Shape* kfg(ShapeFix_Shape* p0, TopoDS_Shape* p1);
    /// <summary>
    /// Takes the fix tool and an opencascade.np pointer and returns a one-byte bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kfh(ShapeFix_Shape* p0, opencascade.np* p1);
    /// <summary>
    /// Returns a shape pointer from the fix tool and also takes one as storage. The fixed shape
    /// comes back through that storage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Shape* kfi(ShapeFix_Shape* p0,
TopoDS_Shape* p1);
    /// <summary>
    /// Works on OCCT's untyped list base and one node. NCollection lists own their nodes through an
    /// allocator.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kfk(NCollection_BaseList* p0,
NCollection_ListNode* p1);
    /// <summary>
    /// GeomPlate_BuildPlateSurface fits a plate surface to point and curve constraints. The call
    /// takes three ints, four doubles and one U1 bool, all by value in this order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GeomPlate_BuildPlateSurface* kfl(GeomPlate_BuildPlateSurface* p0,
int p1,
int p2,
int p3,
double p4,
double p5,
double p6,
double p7,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p8);
    /// <summary>
    /// OSD_Timer measures elapsed wall time and CPU time. The U1 bool is passed as one byte.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe OSD_Timer* kfm(OSD_Timer* p0,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Records that a catch block now holds the given exception object, so the runtime does not
    /// destroy it too early. The int it returns must be passed back to
    /// __CxxUnregisterExceptionObject when the block ends.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0,
void* p1);
    /// <summary>
    /// ShapeFix_Edge adds or repairs an edge's curve representations. Only the tool pointer is
    /// passed here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ShapeFix_Edge* kfn(ShapeFix_Edge* p0);
    /// <summary>
    /// One-byte bool from an edge fix given an edge, a face, a U1 flag and a double. All scalars
    /// are passed by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kfo(ShapeFix_Edge* p0,
TopoDS_Edge* p1,
TopoDS_Face* p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3,
double p4);
    /// <summary>
    /// kfp has two overloads, edge alone or edge with face. Both return one-byte bools.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kfp(ShapeFix_Edge* p0, TopoDS_Edge* p1);
    /// <summary>
    /// Bnd_Sphere is OCCT's bounding sphere used in spatial searches. Only its pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Bnd_Sphere* kfq(Bnd_Sphere* p0);
    /// <summary>
    /// Takes a point and a direction with plane storage and returns the plane pointer. Because
    /// gp_Dir is unit length, the plane's normal needs no normalising.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pln* ijb(gp_Pln* p0, gp_Pnt* p1, gp_Dir* p2);
    /// <summary>
    /// BRepCheck_Analyzer checks a shape and its sub-shapes against topological and geometric
    /// rules. The U1 bool is passed as one byte.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kfr(BRepCheck_Analyzer* p0,
TopoDS_Shape* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);
    /// <summary>
    /// One-byte bool from the analyzer for a shape. OCCT analyzers report on the shape they were
    /// given, so querying a different shape returns no meaningful answer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ghl(BRepCheck_Analyzer* p0,
TopoDS_Shape* p1);
    /// <summary>
    /// BRepClass3d_SolidClassifier decides whether a point is inside, outside or on a solid. This
    /// entry takes the classifier and a shape.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepClass3d_SolidClassifier* kfs(BRepClass3d_SolidClassifier* p0,
TopoDS_Shape* p1);
    /// <summary>
    /// Takes the classifier and a double by value and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kft(BRepClass3d_SolidClassifier* p0, double p1);
    /// <summary>
    /// Takes only the classifier and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kfu(BRepClass3d_SolidClassifier* p0);

    /// <summary>
    /// C runtime calloc: allocates room for count times size bytes, zero-filled. It returns null on
    /// failure or on overflow of the product. Memory from it must be released with free.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* calloc(ulong p0,
ulong p1);

    /// <summary>
    /// Converts one multibyte character to a 16-bit wide character using a conversion state and
    /// conversion info. C# char matches Windows wchar_t. The result follows mbrtowc counting: bytes
    /// used, 0 for a null character, or negative for invalid or incomplete input.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _Mbrtowc(char* p0,
sbyte* p1,
ulong p2,
_Mbstatet* p3,
_Cvtvec* p4);
    /// <summary>
    /// Standard_Type is OCCT's runtime type descriptor. The two sbyte pointers carry 8-bit text
    /// with no length of their own, and the ulong assumes a 64-bit size_t.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Standard_Type* kfv(sbyte* p0,sbyte* p1,ulong p2,opencascade.ga* p3);
    /// <summary>
    /// Parameterless entry returning an opencascade.gc pointer. Callers must not free what it
    /// returns without knowing who owns it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.gc* kfw();
    /// <summary>
    /// Takes a shape, a properties object and three U1 bools. A GProp_GProps passed this way is
    /// written to, so it should start fresh unless accumulation is intended.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kfx(TopoDS_Shape* p0, GProp_GProps* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4);
    /// <summary>
    /// BRepClass3d_SolidExplorer prepares a solid's faces for point classification. Only its
    /// pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kfy(BRepClass3d_SolidExplorer* p0);
    /// <summary>
    /// BRepBuilderAPI_Copy duplicates a shape's topology, and optionally its geometry, so later
    /// edits to the copy leave the source untouched. Both bools are U1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_Copy* kfz(BRepBuilderAPI_Copy* p0,
TopoDS_Shape* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// kga has three overloads: none, one edge, and four edges. In OCCT, edges added to a wire must
    /// connect to what is already there, or the maker reports DisconnectedWire.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeWire* kga(BRepBuilderAPI_MakeWire* p0);
    /// <summary>
    /// Adds one edge to the wire maker. The edge travels by address and keeps its own location and
    /// orientation.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kgb(BRepBuilderAPI_MakeWire* p0,
TopoDS_Edge* p1);
    /// <summary>
    /// Returns the wire pointer from the maker. kqm's WireError tells whether it may be read.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Wire* kgc(BRepBuilderAPI_MakeWire* p0);

    /// <summary>
    /// kgd has two overloads, with and without a ulong size. They are separate native entries, and
    /// the sized one assumes a 64-bit size_t.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kgd(void* p0,
ulong p1);
    /// <summary>
    /// Single-pointer form of kgd. Only memory from the matching source should be passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kgd(void* p0);

    /// <summary>
    /// Releases the message a std::exception record owns, as set up by __std_exception_copy. A
    /// record that owns nothing is left as is.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);
    /// <summary>
    /// One-byte bool about a shape. It is a value-only query with no other object involved.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kge(TopoDS_Shape* p0);
    /// <summary>
    /// kgf has three overloads, for a vertex, an edge and a face, each returning a double. They are
    /// separate native entries.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kgf(TopoDS_Vertex* p0);
    /// <summary>
    /// kgg has two overloads. This one writes through two double pointers, so callers pass two
    /// distinct writable locations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.dd* kgg(opencascade.dd* p0,
TopoDS_Edge* p1,
double* p2,
double* p3);
    /// <summary>
    /// Takes point storage and a vertex and returns the point pointer. The point comes back through
    /// the supplied storage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pnt* kgh(gp_Pnt* p0, TopoDS_Vertex* p1);
    /// <summary>
    /// Takes a shape and a kind by value and returns a double. The enum follows OCCT's TopAbs
    /// order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kgi(TopoDS_Shape* p0,
TopAbs_ShapeEnum p1);
    /// <summary>
    /// OSD_Chronometer measures CPU time, and the U1 bool is passed as one byte. It is a separate
    /// native entry from the OSD_Timer one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe OSD_Chronometer* kgj(OSD_Chronometer* p0,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);
    /// <summary>
    /// GeomAdaptor_Curve reads a Geom_Curve through the adaptor interface. This entry takes the
    /// adaptor, an opencascade.dd pointer and two doubles by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kgk(GeomAdaptor_Curve* p0,
opencascade.dd* p1,
double p2,
double p3);
    /// <summary>
    /// Parameterless entry returning a gp_Ax2 pointer. A gp_Ax2 is a right-handed coordinate system
    /// with a location and three unit directions.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Ax2* kgl();
    /// <summary>
    /// Takes an adaptor curve, a double and a box. The box is passed by address and can be grown in
    /// place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kgm(Adaptor3d_Curve* p0, double p1,
Bnd_Box* p2);
    /// <summary>
    /// Extrema_ExtPC finds the extremal distances from a point to a curve. In OCCT its results are
    /// numbered from 1 to the count, and reading them before a successful computation raises
    /// StdFail_NotDone.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Extrema_ExtPC* kgn(Extrema_ExtPC* p0,
gp_Pnt* p1,
Adaptor3d_Curve* p2,
double p3);
    /// <summary>
    /// One-byte bool from the point-curve extrema. It should be true before any result is read.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kgo(Extrema_ExtPC* p0);
    /// <summary>
    /// Returns a double for an int argument. OCCT extrema report squared distances here, so a
    /// square root is needed to get a length.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kgp(Extrema_ExtPC* p0, int p1);
    /// <summary>
    /// Returns an int count from the extrema object. Zero is a valid answer and means there is
    /// nothing to read.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int kgq(Extrema_ExtPC* p0);
    /// <summary>
    /// Returns an Extrema_POnCurv pointer for an int argument. Valid positions run from 1 to the
    /// count.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Extrema_POnCurv* kgr(Extrema_ExtPC* p0, int p1);
    /// <summary>
    /// kgs has two overloads, a 3D curve with a gp_Pnt and a 2D curve with a gp_Pnt2d. Each writes
    /// through its double pointer and returns a one-byte bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kgs(opencascade.dd* p0,
gp_Pnt* p1,
double p2,
double* p3);
    /// <summary>
    /// Takes a point and a transform and returns nothing. A gp_Pnt passed this way can be changed
    /// in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kgt(gp_Pnt* p0, gp_Trsf* p1);
    /// <summary>
    /// Extrema_ExtCC computes extrema between two curves. This entry takes the object and two
    /// doubles by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Extrema_ExtCC* kgu(Extrema_ExtCC* p0,
double p1,
double p2);
    /// <summary>
    /// math_FunctionWithDerivative is OCCT's base for one-variable functions with derivatives. Only
    /// its pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kgv(math_FunctionWithDerivative* p0);
    /// <summary>
    /// GeomConvert_CompCurveToBSplineCurve concatenates curves into one B-spline. kgw has two
    /// overloads, with or without a starting curve. Convert_ParameterisationType crosses as an
    /// integer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GeomConvert_CompCurveToBSplineCurve* kgw(
GeomConvert_CompCurveToBSplineCurve* p0,
Convert_ParameterisationType p1);
    /// <summary>
    /// Takes the converter, a curve, a double, two U1 bools and an int, and returns a one-byte
    /// bool. In OCCT, a curve that does not touch the current end within tolerance is refused
    /// rather than bridged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kgx(GeomConvert_CompCurveToBSplineCurve* p0,
opencascade.de* p1,
double p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4,
int p5);
    /// <summary>
    /// Returns an opencascade.kw pointer through caller-supplied storage of the same type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.kw* kgy(GeomConvert_CompCurveToBSplineCurve* p0,
opencascade.kw* p1);
    /// <summary>
    /// Takes a direction and a transform and returns nothing. Transforming a gp_Dir ignores
    /// translation and keeps it unit length.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kgz(gp_Dir* p0, gp_Trsf* p1);
    /// <summary>
    /// kha has three overloads: three points, an axis system with a radius, and a gp_Circ. In OCCT,
    /// three collinear points cannot define a circle and leave the maker in an error state.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GC_MakeCircle* kha(GC_MakeCircle* p0,
gp_Pnt* p1,
gp_Pnt* p2,
gp_Pnt* p3);
    /// <summary>
    /// kha overload with an axis system and a radius by value. A negative radius is refused by
    /// OCCT's circle makers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GC_MakeCircle* kha(GC_MakeCircle* p0,
gp_Ax2* p1,
double p2);
    /// <summary>
    /// Returns an opencascade.zy pointer from the circle maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.zy* khb(GC_MakeCircle* p0);
    /// <summary>
    /// khc has two overloads, two points or a point with a direction. In OCCT, two coincident
    /// points cannot define a line.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GC_MakeLine* khc(GC_MakeLine* p0,
gp_Pnt* p1,
gp_Pnt* p2);
    /// <summary>
    /// khc overload taking a point and a direction. The unit direction fixes the line's
    /// orientation.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GC_MakeLine* khc(GC_MakeLine* p0,
gp_Pnt* p1,
gp_Dir* p2);
    /// <summary>
    /// Returns an opencascade.ko pointer from the line maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ko* khd(GC_MakeLine* p0);
    /// <summary>
    /// khe has two overloads, an axis system with two radii or a gp_Elips. In OCCT the major radius
    /// must not be smaller than the minor one, or the maker reports an error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GC_MakeEllipse* khe(GC_MakeEllipse* p0,
gp_Ax2* p1,
double p2,
double p3);
    /// <summary>
    /// Returns an opencascade.zx pointer from the ellipse maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.zx* khf(GC_MakeEllipse* p0);
    /// <summary>
    /// Third kdt overload, with only the failure pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Standard_Failure* kdt(Standard_Failure* p0);
    /// <summary>
    /// Geom_TrimmedCurve restricts a basis curve to a parameter interval. The two doubles and two
    /// U1 bools are passed by value. In OCCT, equal bounds raise an error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_TrimmedCurve* khg(Geom_TrimmedCurve* p0,
opencascade.dd* p1,
double p2,
double p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5);
    /// <summary>
    /// khh has two overloads. This longer one takes one more gr array than the other, and its int
    /// and two U1 bools are passed by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_BSplineCurve* khh(Geom_BSplineCurve* p0,
dm* p1,
gr* p2,
gr* p3,
gs* p4,
int p5,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p6,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p7);
    /// <summary>
    /// Shorter khh overload without the extra gr array. Mixing up the two would shift every later
    /// argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_BSplineCurve* khh(Geom_BSplineCurve* p0,
dm* p1,
gr* p2,
gs* p3,
int p4,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5);
    /// <summary>
    /// Takes a curve, point storage and a double parameter and returns the point pointer. The point
    /// comes back through that storage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pnt* khi(Geom_Curve* p0,
gp_Pnt* p1,
double p2);
    /// <summary>
    /// Returns a double from an adaptor curve. It involves no other state.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double khj(Adaptor3d_Curve* p0);
    /// <summary>
    /// Takes a transform, an axis and a double. OCCT angles are in radians, so 90 degrees is about
    /// 1.5708.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void khk(gp_Trsf* p0, gp_Ax1* p1,
double p2);
    /// <summary>
    /// Takes a transform and two gp_Ax3 systems. gp_Ax3 may be left-handed, unlike gp_Ax2.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void khl(gp_Trsf* p0, gp_Ax3* p1,
gp_Ax3* p2);
    /// <summary>
    /// GeomAPI_ExtremaCurveCurve finds extremal points between two curves. This entry takes the
    /// object and two curve pointers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GeomAPI_ExtremaCurveCurve* khm(
GeomAPI_ExtremaCurveCurve* p0,
opencascade.dd* p1,
opencascade.dd* p2);
    /// <summary>
    /// Returns an int count. Zero means no extrema were found, and then no points may be read.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int khn(GeomAPI_ExtremaCurveCurve* p0);
    /// <summary>
    /// Writes two points for an int position, which runs from 1 to the count. Both point pointers
    /// must be writable.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kho(GeomAPI_ExtremaCurveCurve* p0,
int p1,
gp_Pnt* p2,
gp_Pnt* p3);
    /// <summary>
    /// Geom_OffsetCurve keeps a constant distance from a basis curve, measured along the cross
    /// product of its tangent and a reference direction. The sign of the double chooses the side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_OffsetCurve* khp(Geom_OffsetCurve* p0,
opencascade.dd* p1,
double p2,
gp_Dir* p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4);
    /// <summary>
    /// ShapeConstruct_ProjectCurveOnSurface projects 3D curves onto surfaces to get 2D curves. Only
    /// its pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ShapeConstruct_ProjectCurveOnSurface* khq(ShapeConstruct_ProjectCurveOnSurface* p0);
    /// <summary>
    /// 2D overload of kgs with a gp_Pnt2d. It writes through its double pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kgs(opencascade.df* p0,
gp_Pnt2d* p1,
double p2,
double* p3);
    /// <summary>
    /// Takes an opencascade.dd pointer, an axis system and an opencascade.df pointer, and returns
    /// the same dd type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.dd* khr(opencascade.dd* p0,
gp_Ax2* p1,
opencascade.df* p2);
    /// <summary>
    /// GCE2d_MakeEllipse makes a 2D ellipse. The two doubles and the U1 bool are passed by value,
    /// and in OCCT the major radius must be at least the minor one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCE2d_MakeEllipse* khs(GCE2d_MakeEllipse* p0,
gp_Ax2d* p1,
double p2,
double p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4);
    /// <summary>
    /// Returns an opencascade.aaf pointer from the 2D ellipse maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.aaf* kht(GCE2d_MakeEllipse* p0);
    /// <summary>
    /// Geom2dAPI_InterCurveCurve intersects two 2D curves within a tolerance. The double is passed
    /// by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom2dAPI_InterCurveCurve* khu(
Geom2dAPI_InterCurveCurve* p0,
opencascade.df* p1,
opencascade.df* p2,
double p3);
    /// <summary>
    /// Returns an int count of intersection points. Zero is a valid result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int khv(Geom2dAPI_InterCurveCurve* p0);
    /// <summary>
    /// Returns a gp_Pnt2d pointer through storage for an int position, which runs from 1 to the
    /// count.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pnt2d* khw(Geom2dAPI_InterCurveCurve* p0,
gp_Pnt2d* p1,
int p2);
    /// <summary>
    /// Bnd_Box2d is the 2D bounding box. The four doubles are passed by address, so callers pass
    /// four distinct locations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void khx(Bnd_Box2d* p0,
double* p1,
double* p2,
double* p3,
double* p4);
    /// <summary>
    /// khy has two overloads, two 2D points or a point with a 2D direction. In OCCT, coincident
    /// points cannot define a line.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCE2d_MakeLine* khy(GCE2d_MakeLine* p0,
gp_Pnt2d* p1,
gp_Pnt2d* p2);
    /// <summary>
    /// khy overload taking a point and a unit direction.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCE2d_MakeLine* khy(GCE2d_MakeLine* p0,
gp_Pnt2d* p1,
gp_Dir2d* p2);
    /// <summary>
    /// Returns an opencascade.aai pointer from the 2D line maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.aai* khz(GCE2d_MakeLine* p0);
    /// <summary>
    /// Geom2dConvert_CompCurveToBSplineCurve joins 2D curves into one B-spline. The
    /// parameterisation enum crosses as an integer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom2dConvert_CompCurveToBSplineCurve* kia(
Geom2dConvert_CompCurveToBSplineCurve* p0,
Convert_ParameterisationType p1);
    /// <summary>
    /// Takes the 2D converter, an opencascade.aao pointer, a double and a U1 bool, and returns a
    /// one-byte bool. A curve whose end does not meet the current one is refused.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kib(Geom2dConvert_CompCurveToBSplineCurve* p0,
opencascade.aao* p1,
double p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Returns an opencascade.ja pointer through caller-supplied storage of the same type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ja* kic(Geom2dConvert_CompCurveToBSplineCurve* p0,
opencascade.ja* p1);
    /// <summary>
    /// kid has two overloads. This longer one takes one more gr array, with its int and U1 bool
    /// passed by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom2d_BSplineCurve* kid(Geom2d_BSplineCurve* p0,
ge* p1,
gr* p2,
gr* p3,
gs* p4,
int p5,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p6);
    /// <summary>
    /// Shorter kid overload. Swapping the two would shift every later argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom2d_BSplineCurve* kid(Geom2d_BSplineCurve* p0,
ge* p1,
gr* p2,
gs* p3,
int p4,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5);
    /// <summary>
    /// Takes a 2D curve, point storage and a double and returns the point pointer through that
    /// storage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pnt2d* kie(Geom2d_Curve* p0,
gp_Pnt2d* p1,
double p2);
    /// <summary>
    /// kif has two overloads, three 2D points or an axis with a radius and a U1 bool. In OCCT,
    /// three collinear points define no circle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCE2d_MakeCircle* kif(GCE2d_MakeCircle* p0,
gp_Pnt2d* p1,
gp_Pnt2d* p2,
gp_Pnt2d* p3);
    /// <summary>
    /// kif overload with an axis, a radius and a U1 bool. A negative radius is refused.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCE2d_MakeCircle* kif(GCE2d_MakeCircle* p0,
gp_Ax2d* p1,
double p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Returns an opencascade.aag pointer from the 2D circle maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.aag* kig(GCE2d_MakeCircle* p0);
    /// <summary>
    /// IntRes2d_IntersectionSegment describes an overlapping stretch of two 2D curves. Only its
    /// pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IntRes2d_IntersectionSegment* kih(
IntRes2d_IntersectionSegment* p0);
    /// <summary>
    /// Geom2d_OffsetCurve keeps a constant distance from a 2D basis curve. The sign of the double
    /// chooses the side, and the bool is U1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom2d_OffsetCurve* kii(Geom2d_OffsetCurve* p0,
opencascade.df* p1,
double p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// IntRes2d_IntersectionPoint describes one crossing of two 2D curves. Only its pointer is
    /// passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IntRes2d_IntersectionPoint* kij(
IntRes2d_IntersectionPoint* p0);
    /// <summary>
    /// Geom2d_TrimmedCurve restricts a 2D curve to a parameter interval. Two doubles and two U1
    /// bools are passed by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom2d_TrimmedCurve* kik(Geom2d_TrimmedCurve* p0,
opencascade.df* p1,
double p2,
double p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5);
    /// <summary>
    /// Takes a 2D curve, three doubles and a Bnd_Box2d. The box is passed by address and can be
    /// grown in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kil(opencascade.df* p0,
double p1,
double p2,
double p3,
Bnd_Box2d* p4);
    /// <summary>
    /// Takes a tolerance tool, a shape, two doubles and a kind, and returns a one-byte bool. The
    /// enum follows OCCT's TopAbs order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kim(ShapeFix_ShapeTolerance* p0,
TopoDS_Shape* p1,
double p2,
double p3,
TopAbs_ShapeEnum p4);
    /// <summary>
    /// Returns a gp_Trsf pointer from a location. An identity location yields the identity
    /// transform.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Trsf* kin(TopLoc_Location* p0);
    /// <summary>
    /// Returns a TopAbs_Orientation from the wire explorer as an integer, in OCCT's order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopAbs_Orientation kio(BRepTools_WireExplorer* p0);
    /// <summary>
    /// Returns a vertex pointer from the wire explorer. The value changes as the explorer moves, so
    /// callers should copy it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Vertex* kip(BRepTools_WireExplorer* p0);
    /// <summary>
    /// Three doubles in by value and two written through pointers. Callers pass two distinct
    /// writable locations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kiq(double p0, double p1, double p2,
double* p3,
double* p4);
    /// <summary>
    /// Returns a point through storage, given a double and an axis.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pnt* kir(gp_Pnt* p0,
double p1,
gp_Ax1* p2);
    /// <summary>
    /// Returns a point through storage from a double, an axis system and a double. It is a separate
    /// native entry from kiv, which has the same parameter shape.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pnt* kis(gp_Pnt* p0,double p1,gp_Ax2* p2,
double p3);
    /// <summary>
    /// Same parameter shape as kiu: a double, an axis system and two doubles. The two are separate
    /// native entries and cannot be swapped.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pnt* kit(gp_Pnt* p0,double p1,
gp_Ax2* p2,double p3,double p4);
    /// <summary>
    /// Signature twin of kit. Pick by name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pnt* kiu(gp_Pnt* p0,
double p1,
gp_Ax2* p2,
double p3,
double p4);
    /// <summary>
    /// Signature twin of kis. Pick by name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pnt* kiv(gp_Pnt* p0,
double p1,
gp_Ax2* p2,
double p3);
    /// <summary>
    /// Returns a double from an axis and a point. gp_Ax1 has a unit direction, so no scaling is
    /// needed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kiw(gp_Ax1* p0, gp_Pnt* p1);
    /// <summary>
    /// Returns a double from an axis system and a point. kja has the same signature but is another
    /// native entry.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kix(gp_Ax2* p0, gp_Pnt* p1);
    /// <summary>
    /// Returns a double from an axis system, two doubles and a point. kiz has the same signature
    /// but is another native entry.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kiy(gp_Ax2* p0,
double p1,
double p2,
gp_Pnt* p3);
    /// <summary>
    /// Signature twin of kiy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kiz(gp_Ax2* p0,
double p1,
double p2,
gp_Pnt* p3);
    /// <summary>
    /// Signature twin of kix.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kja(gp_Ax2* p0, gp_Pnt* p1);
    /// <summary>
    /// kgw overload that also takes a starting opencascade.de curve.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GeomConvert_CompCurveToBSplineCurve* kgw(
GeomConvert_CompCurveToBSplineCurve* p0,
opencascade.de* p1,
Convert_ParameterisationType p2);
    /// <summary>
    /// kdo overload taking a curve and two vertices, without parameters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeEdge* kdo(BRepBuilderAPI_MakeEdge* p0,
opencascade.dd* p1,
TopoDS_Vertex* p2,
TopoDS_Vertex* p3);
    /// <summary>
    /// kdo overload taking a curve and two parameters by value. In OCCT, equal parameters give a
    /// degenerate edge error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeEdge* kdo(BRepBuilderAPI_MakeEdge* p0,
opencascade.dd* p1,
double p2,
double p3);
    /// <summary>
    /// kdo overload taking only a curve. OCCT uses the curve's own bounds, so an infinite curve
    /// cannot make a finite edge this way.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeEdge* kdo(BRepBuilderAPI_MakeEdge* p0,
opencascade.dd* p1);
    /// <summary>
    /// One-byte bool about a shape. It is separate from kge, though the signatures match.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kjb(TopoDS_Shape* p0);
    /// <summary>
    /// Takes a transient object and an opencascade.ga pointer and returns a one-byte bool. klf has
    /// the same signature but is another native entry.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kjc(Standard_Transient* p0,
opencascade.ga* p1);
    /// <summary>
    /// Returns an opencascade.dd pointer through storage from a trimmed curve.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.dd* kjd(Geom_TrimmedCurve* p0, opencascade.dd* p1);
    /// <summary>
    /// Parameterless entry returning an opencascade.ga pointer. It is separate from the other
    /// parameterless ones returning that type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* kje();
    /// <summary>
    /// ket overload taking an edge. An edge without a 3D curve cannot be read this way.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAdaptor_Curve* ket(BRepAdaptor_Curve* p0,
TopoDS_Edge* p1);
    /// <summary>
    /// Returns a GeomAdaptor_Curve pointer from a BRep adaptor. The pointer refers into the BRep
    /// adaptor, so it is valid only while that adaptor lives.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GeomAdaptor_Curve* kjf(BRepAdaptor_Curve* p0);
    /// <summary>
    /// Signature twin of kev. Pick by name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Vertex* kjg(TopoDS_Vertex* p0,
TopoDS_Edge* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);
    /// <summary>
    /// kex overload with a curve, two vertices and two doubles by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepLib_MakeEdge* kex(BRepLib_MakeEdge* p0,
opencascade.dd* p1,
TopoDS_Vertex* p2,
TopoDS_Vertex* p3,
double p4,
double p5);
    /// <summary>
    /// kex overload with a curve and two doubles by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepLib_MakeEdge* kex(BRepLib_MakeEdge* p0,
opencascade.dd* p1,
double p2,
double p3);
    /// <summary>
    /// Returns an edge through caller-supplied storage from a BRepLib edge maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Edge* kjh(BRepLib_MakeEdge* p0,
TopoDS_Edge* p1);
    /// <summary>
    /// Returns GeomAbs_Shape as an integer in OCCT's continuity order. It takes two curves, two
    /// doubles, two U1 bools and two more doubles by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GeomAbs_Shape kji(opencascade.dd* p0,
opencascade.dd* p1,
double p2,
double p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5,
double p6,
double p7);
    /// <summary>
    /// Takes a shape, a properties object and two U1 bools. The properties object is written to.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kjj(TopoDS_Shape* p0,
GProp_GProps* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Returns an opencascade.kw pointer through storage from a curve and a parameterisation enum.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.kw* kjk(opencascade.kw* p0,
opencascade.dd* p1,
Convert_ParameterisationType p2);
    /// <summary>
    /// Takes several odd-named pointers, a bool pointer and a double. C# bool is one byte, like C++
    /// bool, so bool* needs no conversion.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kjl(aav* p0,
gr* p1,
opencascade.kz* p2,
opencascade.aau* p3,
bool* p4,
double p5);
    /// <summary>
    /// Takes an opencascade.kw pointer and two doubles by value and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kjm(opencascade.kw* p0,
double p1,
double p2);
    /// <summary>
    /// Takes a transform and an axis and returns nothing. The transform is changed in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kjn(gp_Trsf* p0,
gp_Ax1* p1);
    /// <summary>
    /// kgf overload for an edge.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kgf(TopoDS_Edge* p0);
    /// <summary>
    /// Second kgg overload with an edge and a location. Both double pointers are written to.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.dd* kgg(TopoDS_Edge* p0,
TopLoc_Location* p1,
double* p2,
double* p3);
    /// <summary>
    /// Returns an opencascade.nk pointer through storage from a geometry and a transform.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.nk* kjo(Geom_Geometry* p0,
opencascade.nk* p1,
gp_Trsf* p2);
    /// <summary>
    /// BRepPrimAPI_MakeRevol sweeps a shape about an axis. OCCT angles are radians, so 2π makes a
    /// full turn, and the bool is U1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepPrimAPI_MakeRevol* kjp(BRepPrimAPI_MakeRevol* p0,
TopoDS_Shape* p1,
gp_Ax1* p2,
double p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4);
    /// <summary>
    /// Geom_CylindricalSurface is a cylinder on an axis system with a radius. In OCCT, a negative
    /// radius raises an error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_CylindricalSurface* kjq(
Geom_CylindricalSurface* p0,
gp_Ax3* p1,
double p2);
    /// <summary>
    /// kjr has two overloads, a gp_Pln or a point with a direction.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_Plane* kjr(Geom_Plane* p0, gp_Pln* p1);
    /// <summary>
    /// Returns a gp_Pln pointer through storage from a Geom_Plane.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pln* kjs(Geom_Plane* p0, gp_Pln* p1);
    /// <summary>
    /// Parameterless entry returning an opencascade.ga pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* kjt();
    /// <summary>
    /// Another parameterless ga-returning entry. It is distinct from kjt.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* kju();
    /// <summary>
    /// Geom2dAdaptor_Curve reads a 2D curve through the adaptor interface. Only its pointer is
    /// passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom2dAdaptor_Curve* kjv(Geom2dAdaptor_Curve* p0);
    /// <summary>
    /// TopoDS_Iterator visits a shape's direct children. The two U1 bools are passed as one byte
    /// each.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kjw(TopoDS_Iterator* p0,
TopoDS_Shape* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Takes only the iterator and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kjx(TopoDS_Iterator* p0);
    /// <summary>
    /// BRepSweep_NumLinearRegularSweep is OCCT's sweep base. Only its pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kjy(BRepSweep_NumLinearRegularSweep* p0);
    /// <summary>
    /// BRepBuilderAPI_FindPlane looks for a plane containing a shape's edges within a tolerance.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_FindPlane* kjz(BRepBuilderAPI_FindPlane* p0,
TopoDS_Shape* p1,
double p2);
    /// <summary>
    /// One-byte bool from the plane finder. A shape whose edges are all collinear gives no unique
    /// plane.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kka(BRepBuilderAPI_FindPlane* p0);
    /// <summary>
    /// Returns an opencascade.iu pointer through storage from the plane finder.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.iu* kkb(BRepBuilderAPI_FindPlane* p0,
opencascade.iu* p1);
    /// <summary>
    /// Returns a point through storage from a dm pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Pnt* kkc(gp_Pnt* p0, dm* p1);
    /// <summary>
    /// BRepFilletAPI_MakeFillet2d rounds corners of a planar face.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepFilletAPI_MakeFillet2d* kkd(BRepFilletAPI_MakeFillet2d* p0,
TopoDS_Face* p1);
    /// <summary>
    /// Returns an edge from the fillet maker, given two edges, a vertex and a double. A radius too
    /// large for the adjacent edges makes the fillet fail.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Edge* kke(BRepFilletAPI_MakeFillet2d* p0,
TopoDS_Edge* p1,
TopoDS_Vertex* p2,
double p3);
    /// <summary>
    /// Returns a transform through storage from a location.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Trsf* kkf(TopLoc_Location* p0,
gp_Trsf* p1);
    /// <summary>
    /// ShapeAnalysis_Wire checks a wire against a face within a precision. kkg has two overloads,
    /// with or without wire, face and double.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ShapeAnalysis_Wire* kkg(ShapeAnalysis_Wire* p0,
TopoDS_Wire* p1,
TopoDS_Face* p2,
double p3);
    /// <summary>
    /// kkg overload with no wire, face or precision. These must then be supplied before checks mean
    /// anything.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ShapeAnalysis_Wire* kkg(ShapeAnalysis_Wire* p0);
    /// <summary>
    /// Loads a wire into the analyzer and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kkh(ShapeAnalysis_Wire* p0, TopoDS_Wire* p1);
    /// <summary>
    /// Passes an opencascade.dj pointer to the analyzer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kki(ShapeAnalysis_Wire* p0, opencascade.dj* p1);
    /// <summary>
    /// Passes a double by value to the analyzer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kkj(ShapeAnalysis_Wire* p0, double p1);
    /// <summary>
    /// One-byte bool from the wire analyzer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kkk(ShapeAnalysis_Wire* p0);
    /// <summary>
    /// kca overload with only the ShapeFix_Wire pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ShapeFix_Wire* kca(ShapeFix_Wire* p0);
    /// <summary>
    /// kkl has two overloads, an opencascade.lo pointer or wire, face and double.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kkl(ShapeFix_Wire* p0, opencascade.lo* p1);
    /// <summary>
    /// kkl overload with a wire, a face and a double. The double is passed by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kkl(ShapeFix_Wire* p0, TopoDS_Wire* p1,
TopoDS_Face* p2,
double p3);
    /// <summary>
    /// BRepTopAdaptor_FClass2d classifies points in a face's parameter space within a tolerance.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepTopAdaptor_FClass2d* kkm(BRepTopAdaptor_FClass2d* p0,
TopoDS_Face* p1,
double p2);
    /// <summary>
    /// Returns TopAbs_State as an integer. A point within tolerance of a boundary is ON.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopAbs_State kkn(BRepTopAdaptor_FClass2d* p0);
    /// <summary>
    /// Takes only the 2D classifier and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kko(BRepTopAdaptor_FClass2d* p0);
    /// <summary>
    /// Third kha overload, taking a gp_Circ.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GC_MakeCircle* kha(GC_MakeCircle* p0, gp_Circ* p1);
    /// <summary>
    /// Two doubles by value and a gr pointer. It returns nothing, so its result goes into the gr
    /// array.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kkp(double p0,double p1,gr* p2);
    /// <summary>
    /// Adaptor3d_Surface is OCCT's uniform read interface over surfaces. Only its pointer is
    /// passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kkq(Adaptor3d_Surface* p0);
    /// <summary>
    /// Geom_RectangularTrimmedSurface restricts a surface to a parameter rectangle. It takes four
    /// doubles and two U1 bools. In OCCT, equal bounds raise an error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_RectangularTrimmedSurface* kkr(
Geom_RectangularTrimmedSurface* p0,
opencascade.dj* p1,
double p2,
double p3,
double p4,
double p5,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p6,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p7);
    /// <summary>
    /// Returns an opencascade.dj pointer through storage from a trimmed surface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.dj* kks(Geom_RectangularTrimmedSurface* p0,
opencascade.dj* p1);
    /// <summary>
    /// Parameterless entry returning an opencascade.ga pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* kkt();
    /// <summary>
    /// Takes a 2D geometry and a 2D vector. The geometry is changed in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kku(Geom2d_Geometry* p0, gp_Vec2d* p1);
    /// <summary>
    /// BRepBuilderAPI_MakePolygon builds a polyline wire from points or vertices. In OCCT,
    /// consecutive coincident points are skipped.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakePolygon* kkv(BRepBuilderAPI_MakePolygon* p0);
    /// <summary>
    /// kkw has two overloads, a vertex or a gp_Pnt. They are separate native entries.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kkw(BRepBuilderAPI_MakePolygon* p0,
TopoDS_Vertex* p1);
    /// <summary>
    /// kkw overload adding a point.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kkw(BRepBuilderAPI_MakePolygon* p0, gp_Pnt* p1);
    /// <summary>
    /// Takes only the polygon maker and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kkx(BRepBuilderAPI_MakePolygon* p0);
    /// <summary>
    /// Returns the wire pointer from the polygon maker. Fewer than two distinct points yield no
    /// wire.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Wire* kky(BRepBuilderAPI_MakePolygon* p0);
    /// <summary>
    /// Takes a face and four double pointers. Callers pass four distinct writable locations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kkz(TopoDS_Face* p0,
double* p1,
double* p2,
double* p3,
double* p4);
    /// <summary>
    /// Returns a wire from a wire and a face through storage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Wire* kla(TopoDS_Wire* p0,
TopoDS_Face* p1);
    /// <summary>
    /// ijc has two overloads. This one takes an edge, a 2D curve, a surface, a location and a
    /// double.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ijc(BRep_Builder* p0,
TopoDS_Edge* p1,
opencascade.df* p2,
opencascade.dj* p3,
TopLoc_Location* p4,
double p5);
    /// <summary>
    /// ijc overload with an edge, a 3D curve, a location and a double.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ijc(BRep_Builder* p0,
TopoDS_Edge* p1,
opencascade.dd* p2,
TopLoc_Location* p3,
double p4);
    /// <summary>
    /// Takes a builder, an edge and a U1 bool and returns nothing. The edge is changed in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void klb(BRep_Builder* p0,
TopoDS_Edge* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);
    /// <summary>
    /// Takes a builder, an edge, two doubles and a U1 bool. All scalars are passed by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void klc(BRep_Builder* p0,
TopoDS_Edge* p1,
double p2,
double p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4);
    /// <summary>
    /// Takes an edge and a double and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kld(TopoDS_Edge* p0, double p1);
    /// <summary>
    /// BRepAdaptor_Surface reads a face's surface with its location applied. Only its pointer is
    /// passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAdaptor_Surface* kle(BRepAdaptor_Surface* p0);
    /// <summary>
    /// Signature twin of kjc. Pick by name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool klf(Standard_Transient* p0,
opencascade.ga* p1);
    /// <summary>
    /// Signature twin of keh on ShapeFix_Face.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool klg(ShapeFix_Face* p0);

    /// <summary>
    /// C runtime fmax returns the larger of two doubles. If one argument is NaN it returns the
    /// other, for example fmax(NaN, 2) gives 2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern double fmax(double p0, double p1);
    /// <summary>
    /// Geom_SurfaceOfLinearExtrusion sweeps a curve along a direction.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_SurfaceOfLinearExtrusion* klh(
Geom_SurfaceOfLinearExtrusion* p0,
opencascade.dd* p1,
gp_Dir* p2);

    /// <summary>
    /// Takes one sbyte pointer with cdecl. The text needs whatever terminator the native side
    /// expects.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kli(sbyte* p0);
    /// <summary>
    /// klj has two overloads. This one takes one more array, gq, than the other, and its two ints
    /// and two U1 bools are passed by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_BSplineSurface* klj(Geom_BSplineSurface* p0,
abc* p1,
gq* p2,
gr* p3,
gr* p4,
gs* p5,
gs* p6,
int p7,
int p8,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p9,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p10);
    /// <summary>
    /// Shorter klj overload. Swapping the overloads would shift every later argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_BSplineSurface* klj(Geom_BSplineSurface* p0,
abc* p1,
gr* p2,
gr* p3,
gs* p4,
gs* p5,
int p6,
int p7,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p8,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p9);
    /// <summary>
    /// GeomLib_IsPlanarSurface tests whether a surface is planar within a tolerance.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GeomLib_IsPlanarSurface* klk(GeomLib_IsPlanarSurface* p0,
opencascade.dj* p1,
double p2);
    /// <summary>
    /// One-byte bool from the planarity test.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kll(GeomLib_IsPlanarSurface* p0);
    /// <summary>
    /// Second kew overload, an edge with two vertices and a U1 bool. Both vertices can be written.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kew(TopoDS_Edge* p0,
TopoDS_Vertex* p1,
TopoDS_Vertex* p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Adaptor2d_Curve2d is OCCT's 2D curve adaptor base. Only its pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void klm(Adaptor2d_Curve2d* p0);
    /// <summary>
    /// kfc overload with a surface, a wire and a U1 bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeFace* kfc(BRepBuilderAPI_MakeFace* p0,
opencascade.dj* p1,
TopoDS_Wire* p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// kfc overload with a surface and a double.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeFace* kfc(BRepBuilderAPI_MakeFace* p0,
opencascade.dj* p1,
double p2);
    /// <summary>
    /// kfc overload with a gp_Pln only. OCCT makes an unbounded face from a plane alone.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeFace* kfc(BRepBuilderAPI_MakeFace* p0,
gp_Pln* p1);
    /// <summary>
    /// kfc overload with an existing face.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeFace* kfc(BRepBuilderAPI_MakeFace* p0,
TopoDS_Face* p1);
    /// <summary>
    /// Second kfd overload, a surface with a U1 bool and a double.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kfd(BRepBuilderAPI_MakeFace* p0,
opencascade.dj* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
double p3);
    /// <summary>
    /// BRepBuilderAPI_FaceError crosses as an integer. FaceDone is OCCT's success value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_FaceError kln(BRepBuilderAPI_MakeFace* p0);
    /// <summary>
    /// Returns a face through caller-supplied storage from the face maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Face* klo(BRepBuilderAPI_MakeFace* p0,
TopoDS_Face* p1);
    /// <summary>
    /// Takes a B-spline curve and three doubles by value and returns nothing. The curve is changed
    /// in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void klp(Geom_BSplineCurve* p0,
double p1,
double p2,
double p3);
    /// <summary>
    /// Takes a B-spline curve and a gr array. It is a separate native entry from klr.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void klq(Geom_BSplineCurve* p0, gr* p1);
    /// <summary>
    /// Signature twin of klq. Pick by name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void klr(Geom_BSplineCurve* p0, gr* p1);
    /// <summary>
    /// Returns an int from a B-spline curve.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int kls(Geom_BSplineCurve* p0);
    /// <summary>
    /// Parameterless entry returning an opencascade.ga pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* klt();
    /// <summary>
    /// Second kfp overload, an edge with a face.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kfp(ShapeFix_Edge* p0,
TopoDS_Edge* p1,
TopoDS_Face* p2);
    /// <summary>
    /// BRepBuilderAPI_MakeShape is the base of OCCT's shape makers. This entry returns a shape
    /// through storage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Shape* klu(BRepBuilderAPI_MakeShape* p0,
TopoDS_Shape* p1);

    /// <summary>
    /// C runtime memmove copies a given number of bytes and gives correct results even when source
    /// and destination overlap. It returns the destination.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0,
void* p1,
ulong p2);
    /// <summary>
    /// Takes a shape, a properties object and two U1 bools. The properties object is written to.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void klv(TopoDS_Shape* p0,
GProp_GProps* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// BRepGProp_Face prepares a face for property integration.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void klw(BRepGProp_Face* p0, TopoDS_Face* p1);
    /// <summary>
    /// Takes the face object and four double pointers. Callers pass four distinct writable
    /// locations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void klx(BRepGProp_Face* p0,
double* p1,
double* p2,
double* p3,
double* p4);
    /// <summary>
    /// Takes the face object, two doubles by value, and a point and vector to write.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kly(BRepGProp_Face* p0,
double p1,
double p2,
gp_Pnt* p3,
gp_Vec* p4);
    /// <summary>
    /// Returns a wire through storage from the wire maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Wire* klz(BRepBuilderAPI_MakeWire* p0,
TopoDS_Wire* p1);
    /// <summary>
    /// kma has two overloads, with surface storage or with a location.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.dj* kma(opencascade.dj* p0,
TopoDS_Face* p1);
    /// <summary>
    /// kma overload with a face and a location. The location pointer may be written to.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.dj* kma(TopoDS_Face* p0,
TopLoc_Location* p1);
    /// <summary>
    /// kgf overload for a face.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kgf(TopoDS_Face* p0);
    /// <summary>
    /// Takes a curve, an edge, a face, two double pointers and a bool pointer. C# bool is one byte,
    /// like C++ bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.df* kmb(opencascade.df* p0,
TopoDS_Edge* p1,
TopoDS_Face* p2,
double* p3,
double* p4,
bool* p5);

    /// <summary>
    /// Takes one std.pd pointer and returns nothing, bound with cdecl.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kmc(std.pd* p0);

    /// <summary>
    /// Takes one std.ph pointer and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kmd(std.ph* p0);

    /// <summary>
    /// Takes one std.pp pointer and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kme(std.pp* p0);

    /// <summary>
    /// Takes an std.pd, an std.pp, a U1 bool and an int, and returns the std.pd type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.pd* kmf(std.pd* p0,
std.pp* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
int p3);

    /// <summary>
    /// Takes and returns the std.ph type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ph* kmg(std.ph* p0);

    /// <summary>
    /// Returns an sbyte pointer from an std.pp. The text has no length of its own.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* kmh(std.pp* p0);

    /// <summary>
    /// kmi has two overloads, with three or with two sbyte pointers. They are separate native
    /// entries.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kmi(std.pp* p0,
sbyte* p1,
sbyte* p2,
sbyte* p3);

    /// <summary>
    /// Returns an sbyte pointer from an std.pp.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* kmj(std.pp* p0);

    /// <summary>
    /// Same shape as the three-pointer kmi but a different native entry.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kmk(std.pp* p0,
sbyte* p1,
sbyte* p2,
sbyte* p3);

    /// <summary>
    /// Takes an std.pp and an int and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kml(std.pp* p0, int p1);

    /// <summary>
    /// Returns an sbyte pointer from an std.pp. kmn, kmo and kmp share this signature as different
    /// native entries.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* kmm(std.pp* p0);

    /// <summary>
    /// Signature twin of kmm.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* kmn(std.pp* p0);

    /// <summary>
    /// Signature twin of kmm.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* kmo(std.pp* p0);

    /// <summary>
    /// Signature twin of kmm.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* kmp(std.pp* p0);

    /// <summary>
    /// Two-pointer kmi overload.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kmi(std.pp* p0,
sbyte* p1,
sbyte* p2);

    /// <summary>
    /// Takes and returns the std.pp type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.pp* kmq(std.pp* p0);
    /// <summary>
    /// IntAna2d_AnaIntersection intersects 2D analytic curves. kmr has two overloads, with or
    /// without two lines.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IntAna2d_AnaIntersection* kmr(IntAna2d_AnaIntersection* p0);
    /// <summary>
    /// Takes the intersector and two 2D lines. In OCCT, parallel lines give no point and may report
    /// that they are parallel.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kms(
IntAna2d_AnaIntersection* p0,
gp_Lin2d* p1,
gp_Lin2d* p2);
    /// <summary>
    /// Takes a shape, an std.pd, a builder and an opencascade.np pointer and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kmt(TopoDS_Shape* p0, std.pd* p1,
BRep_Builder* p2,
opencascade.np* p3);
    /// <summary>
    /// Message_Algorithm keeps status flags and messages for OCCT algorithms.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Message_Algorithm* kmu(Message_Algorithm* p0);
    /// <summary>
    /// Takes the algorithm and a Message_Status. The status is passed by address.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kmv(Message_Algorithm* p0,
Message_Status* p1);
    /// <summary>
    /// Takes only the algorithm and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kmw(Message_Algorithm* p0);
    /// <summary>
    /// BRepOffsetAPI_MakePipeShell sweeps profiles along a wire spine.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepOffsetAPI_MakePipeShell* kmx(BRepOffsetAPI_MakePipeShell* p0,
TopoDS_Wire* p1);
    /// <summary>
    /// Takes the sweeper, a profile shape and two U1 bools and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kmy(BRepOffsetAPI_MakePipeShell* p0,
TopoDS_Shape* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// BRepBuilderAPI_PipeError crosses as an integer. PipeDone is OCCT's success value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_PipeError kmz(BRepOffsetAPI_MakePipeShell* p0);
    /// <summary>
    /// Takes the sweeper and three doubles by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kna(BRepOffsetAPI_MakePipeShell* p0,
double p1,double p2,double p3);
    /// <summary>
    /// One-byte bool from the sweeper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool knb(BRepOffsetAPI_MakePipeShell* p0);
    /// <summary>
    /// Returns a gp_Lin2d through storage from a Geom2d_Line.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Lin2d* knc(Geom2d_Line* p0,
gp_Lin2d* p1);
    /// <summary>
    /// Parameterless entry returning an opencascade.ga pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* knd();

    /// <summary>
    /// MSVC runtime _dtest classifies the double behind the pointer and returns a short class code,
    /// for infinity, NaN, normal, subnormal or zero. The pointer must point to a readable double.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe short _dtest(double* p0);
    /// <summary>
    /// kga overload taking one edge.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeWire* kga(BRepBuilderAPI_MakeWire* p0, TopoDS_Edge* p1);

    /// <summary>
    /// Takes one std.pf pointer and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kne(std.pf* p0);

    /// <summary>
    /// Same shape as kmf but for std.pf: an std.pp, a U1 bool and an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.pf* knf(std.pf* p0,
std.pp* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
int p3);

    /// <summary>
    /// Returns an sbyte pointer from an std.pp. It is separate from kmm and its twins.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* kng(std.pp* p0);
    /// <summary>
    /// knh has two overloads, with an std.pf or an sbyte pointer. The sbyte form returns a one-byte
    /// bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void knh(
TopoDS_Shape* p0,
std.pf* p1,
opencascade.np* p2);
    /// <summary>
    /// Takes a box and a double by value. The box is changed in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kni(Bnd_Box* p0, double p1);
    /// <summary>
    /// One-byte bool from two boxes. OCCT treats a void box as out of range of everything.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool knj(Bnd_Box* p0, Bnd_Box* p1);
    /// <summary>
    /// kbo overload with no shapes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAlgoAPI_Cut* kbo(BRepAlgoAPI_Cut* p0);
    /// <summary>
    /// kby overload with no shapes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAlgoAPI_Fuse* kby(BRepAlgoAPI_Fuse* p0);
    /// <summary>
    /// BRepAlgoAPI_Section computes the intersection edges of two shapes. knk has two overloads.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAlgoAPI_Section* knk(BRepAlgoAPI_Section* p0);
    /// <summary>
    /// keb overload with no shapes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAlgoAPI_Common* keb(BRepAlgoAPI_Common* p0);
    /// <summary>
    /// Returns a double from the timer. OCCT timers report seconds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double knl(OSD_Timer* p0);
    /// <summary>
    /// BOPAlgo_Options holds shared boolean options such as fuzzy tolerance and parallel mode.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void knm(BOPAlgo_Options* p0,
opencascade.np* p1);
    /// <summary>
    /// Takes a 2D transform and a 2D axis and returns nothing. The transform is changed in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void knn(gp_Trsf2d* p0,
gp_Ax2d* p1);
    /// <summary>
    /// Takes a 2D transform and a 2D vector.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kno(gp_Trsf2d* p0,
gp_Vec2d* p1);
    /// <summary>
    /// Takes a 2D transform and a double. It is separate from knt, which acts on a 3D transform.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void knp(gp_Trsf2d* p0, double p1);
    /// <summary>
    /// Takes only a 2D transform and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void knq(gp_Trsf2d* p0);
    /// <summary>
    /// Returns a gp_XYZ through storage from a matrix and an int. gp_Mat rows and columns are
    /// numbered 1 to 3, and other values raise an error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_XYZ* knr(gp_Mat* p0,
gp_XYZ* p1,
int p2);
    /// <summary>
    /// Returns a 3D transform through storage from a 2D one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Trsf* huj(gp_Trsf* p0,
gp_Trsf2d* p1);
    /// <summary>
    /// Takes a transform and a vector and returns nothing. The transform is changed in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kns(gp_Trsf* p0, gp_Vec* p1);
    /// <summary>
    /// Takes a transform and a double by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void knt(gp_Trsf* p0, double p1);
    /// <summary>
    /// Twelve doubles by value after the transform pointer. Their order is fixed by the native
    /// side, so any managed wrapper must pass them exactly as declared.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void knu(gp_Trsf* p0,
double p1,
double p2,
double p3,
double p4,
double p5,
double p6,
double p7,
double p8,
double p9,
double p10,
double p11,
double p12);
    /// <summary>
    /// Returns a gp_Mat through storage from a transform.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Mat* knv(gp_Trsf* p0,
gp_Mat* p1);
    /// <summary>
    /// Takes two transforms and returns nothing. The first is changed in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void knw(gp_Trsf* p0,
gp_Trsf* p1);
    /// <summary>
    /// Poly_Triangulation holds a face's mesh nodes and triangles. This entry returns an ne
    /// pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ne* knx(
Poly_Triangulation* p0);
    /// <summary>
    /// kcl overload with a wire and a face.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepTools_WireExplorer* kcl(BRepTools_WireExplorer* p0,
TopoDS_Wire* p1,
TopoDS_Face* p2);
    /// <summary>
    /// Returns a vector through storage from a quaternion and a vector.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Vec* kny(gp_Quaternion* p0,
gp_Vec* p1,
gp_Vec* p2);
    /// <summary>
    /// BRepMesh_IncrementalMesh triangulates a shape's faces. A smaller linear deflection gives
    /// finer and more numerous triangles. OCCT angular deflection is in radians.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepMesh_IncrementalMesh* knz(BRepMesh_IncrementalMesh* p0,
TopoDS_Shape* p1,
double p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3,
double p4,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5);
    /// <summary>
    /// Takes only the mesher and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void koa(BRepMesh_IncrementalMesh* p0);
    /// <summary>
    /// Returns a gp_Ax1 through storage from an elementary surface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Ax1* kob(Geom_ElementarySurface* p0, gp_Ax1* p1);
    /// <summary>
    /// Takes an opencascade.nc pointer and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void koc(opencascade.nc* p0);
    /// <summary>
    /// Returns a quaternion through storage from a transform.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Quaternion* kod(gp_Trsf* p0,
gp_Quaternion* p1);
    /// <summary>
    /// Returns an opencascade.nc pointer from a face and a location. The location pointer may be
    /// written to.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.nc* koe(TopoDS_Face* p0,
TopLoc_Location* p1);
    /// <summary>
    /// Writes three node indices from a Poly_Triangle. OCCT nodes are numbered from 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kof(Poly_Triangle* p0,
int* p1,
int* p2,
int* p3);
    /// <summary>
    /// knh overload with an sbyte pointer. It returns a one-byte bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool knh(TopoDS_Shape* p0,
sbyte* p1,
opencascade.np* p2);
    /// <summary>
    /// Takes an opencascade.lm, a double, a U1 bool and a second lm pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kog(opencascade.lm* p0,
double p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
opencascade.lm* p3);
    /// <summary>
    /// Takes an lm pointer and two compound pointers and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void koh(opencascade.lm* p0,
TopoDS_Compound* p1,
TopoDS_Compound* p2);
    /// <summary>
    /// knk overload with two shapes and a U1 bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAlgoAPI_Section* knk(BRepAlgoAPI_Section* p0,
TopoDS_Shape* p1,
TopoDS_Shape* p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Takes only the section object and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void koi(BRepAlgoAPI_Section* p0);
    /// <summary>
    /// Takes the section object and a U1 bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void koj(BRepAlgoAPI_Section* p0,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);
    /// <summary>
    /// Takes a shape and a box and returns nothing. The box can be grown in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kok(
TopoDS_Shape* p0, Bnd_Box* p1);
    /// <summary>
    /// BRepAlgo_FaceRestrictor builds faces from a surface and a set of closed wires.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAlgo_FaceRestrictor* kol(
BRepAlgo_FaceRestrictor* p0);
    /// <summary>
    /// Takes the restrictor, a face and two U1 bools.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kom(BRepAlgo_FaceRestrictor* p0,
TopoDS_Face* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Adds one wire to the restrictor.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kon(BRepAlgo_FaceRestrictor* p0,
TopoDS_Wire* p1);
    /// <summary>
    /// Takes only the restrictor and returns nothing. It is separate from kor.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void koo(BRepAlgo_FaceRestrictor* p0);
    /// <summary>
    /// One-byte bool from the restrictor. koq has the same signature.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool kop(BRepAlgo_FaceRestrictor* p0);
    /// <summary>
    /// Signature twin of kop.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool koq(BRepAlgo_FaceRestrictor* p0);
    /// <summary>
    /// Signature twin of koo.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kor(BRepAlgo_FaceRestrictor* p0);
    /// <summary>
    /// Returns a face through storage from the restrictor.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Face* kos(BRepAlgo_FaceRestrictor* p0,
TopoDS_Face* p1);
    /// <summary>
    /// BRepPrimAPI_MakePrism extrudes a shape along a vector. The vector's length sets the depth,
    /// and both bools are U1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepPrimAPI_MakePrism* kot(BRepPrimAPI_MakePrism* p0,TopoDS_Shape* p1,gp_Vec* p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4);
    /// <summary>
    /// Takes a wire, two faces, a double, a solid and an int pointer. The int can be written back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kou(TopoDS_Wire* p0,TopoDS_Face* p1,TopoDS_Face* p2,
double p3,TopoDS_Solid* p4,int* p5);
    /// <summary>
    /// BRepLib_MakeFace builds a face from a wire. The bool is U1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepLib_MakeFace* kov(BRepLib_MakeFace* p0,TopoDS_Wire* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);
    /// <summary>
    /// Returns a face through storage from the BRepLib face maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Face* kow(BRepLib_MakeFace* p0, TopoDS_Face* p1);
    /// <summary>
    /// BRepPrimAPI_MakeHalfSpace makes an infinite solid bounded by a face, on the side of the
    /// given reference point.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepPrimAPI_MakeHalfSpace* kox(BRepPrimAPI_MakeHalfSpace* p0,
TopoDS_Face* p1,
gp_Pnt* p2);
    /// <summary>
    /// Returns the half-space solid pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Solid* koy(BRepPrimAPI_MakeHalfSpace* p0);
    /// <summary>
    /// Takes the shell tool, a shell and two U1 bools and returns a one-byte bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool koz(ShapeFix_Shell* p0,
TopoDS_Shell* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// ShapeFix_Solid builds or repairs solids from shells. This entry returns a shape through
    /// storage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Shape* kpa(
ShapeFix_Solid* p0,
TopoDS_Shape* p1);
    /// <summary>
    /// Geom_Circle is a circle on an axis system. In OCCT, a negative radius raises an error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_Circle* kpb(Geom_Circle* p0,
gp_Ax2* p1,
double p2);
    /// <summary>
    /// Same shape as the two-kind kcv but returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kpc(TopExp_Explorer* p0,
TopoDS_Shape* p1,
TopAbs_ShapeEnum p2,
TopAbs_ShapeEnum p3);
    /// <summary>
    /// BRepAdaptor_CompCurve reads a whole wire as one curve. The bool is U1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepAdaptor_CompCurve* kpd(BRepAdaptor_CompCurve* p0,
TopoDS_Wire* p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);
    /// <summary>
    /// Takes the composite curve and a double, and writes an edge and a double.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kpe(BRepAdaptor_CompCurve* p0,
double p1,
TopoDS_Edge* p2,
double* p3);
    /// <summary>
    /// BRepPrimAPI_MakeCylinder needs a positive radius and height. OCCT raises an error otherwise.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepPrimAPI_MakeCylinder* kpf(BRepPrimAPI_MakeCylinder* p0,
gp_Ax2* p1,
double p2,
double p3);
    /// <summary>
    /// kdo overload with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeEdge* kdo(BRepBuilderAPI_MakeEdge* p0);
    /// <summary>
    /// Passes a curve to the edge maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kpg(BRepBuilderAPI_MakeEdge* p0,
opencascade.dd* p1);
    /// <summary>
    /// BRepPrim_OneAxis is the base of OCCT's revolved primitives.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kph(BRepPrim_OneAxis* p0);
    /// <summary>
    /// BRepPrimAPI_MakeBox on an axis system with three sizes. Zero or negative sizes raise an
    /// error in OCCT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepPrimAPI_MakeBox* kpi(BRepPrimAPI_MakeBox* p0,
gp_Ax2* p1,
double p2,
double p3,
double p4);
    /// <summary>
    /// kpi overload with a corner point and three sizes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepPrimAPI_MakeBox* kpi(BRepPrimAPI_MakeBox* p0,
gp_Pnt* p1,
double p2,
double p3,
double p4);
    /// <summary>
    /// BRepPrimAPI_MakeCone with two radii and a height. Equal radii describe a cylinder, which
    /// OCCT refuses here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepPrimAPI_MakeCone* kpj(BRepPrimAPI_MakeCone* p0,
gp_Ax2* p1,
double p2,
double p3,
double p4);
    /// <summary>
    /// BRepBuilderAPI_TransitionMode crosses as an integer. It chooses how the sweep treats spine
    /// corners.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kpk(BRepOffsetAPI_MakePipeShell* p0,
BRepBuilderAPI_TransitionMode p1);
    /// <summary>
    /// Returns an axis system through storage from a point and a unit direction.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Ax2* hur(gp_Ax2* p0,gp_Pnt* p1,gp_Dir* p2);
    /// <summary>
    /// GC_MakeArcOfCircle trims a circle between two parameters in radians. The bool is U1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GC_MakeArcOfCircle* kpl(GC_MakeArcOfCircle* p0,
gp_Circ* p1,
double p2,
double p3,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4);
    /// <summary>
    /// Returns an opencascade.jg pointer from the arc maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.jg* kpm(GC_MakeArcOfCircle* p0);
    /// <summary>
    /// BRepPrimAPI_MakeSphere needs a positive radius.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepPrimAPI_MakeSphere* kpn(BRepPrimAPI_MakeSphere* p0,
gp_Ax2* p1,
double p2);
    /// <summary>
    /// Takes two transforms and returns nothing. It is separate from knw.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kpo(gp_Trsf* p0,
gp_Trsf* p1);
    /// <summary>
    /// BRepOffsetAPI_ThruSections lofts through a series of wires. Two U1 bools and a double are
    /// passed by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepOffsetAPI_ThruSections* kpp(
BRepOffsetAPI_ThruSections* p0,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2,
double p3);
    /// <summary>
    /// Adds one section wire. Sections are used in the order added.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kpq(BRepOffsetAPI_ThruSections* p0,
TopoDS_Wire* p1);
    /// <summary>
    /// Takes a shape, a dh pointer, a boolean operation, two doubles, a shape and an int, and
    /// returns an int. BOPAlgo_Operation crosses as an integer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int kpr(TopoDS_Shape* p0,
dh* p1,
BOPAlgo_Operation p2,
double p3,
double p4,
TopoDS_Shape* p5,
int p6);
    /// <summary>
    /// kmr overload with two lines.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IntAna2d_AnaIntersection* kmr(
IntAna2d_AnaIntersection* p0,
gp_Lin2d* p1,
gp_Lin2d* p2);
    /// <summary>
    /// kjr overload with a point and a unit direction.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Geom_Plane* kjr(Geom_Plane* p0,
gp_Pnt* p1,
gp_Dir* p2);
    /// <summary>
    /// Parameterless entry returning an opencascade.ga pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* kps();
    /// <summary>
    /// GC_MakeSegment joins two points. Coincident points cannot make a segment.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GC_MakeSegment* kpt(GC_MakeSegment* p0,
gp_Pnt* p1,
gp_Pnt* p2);
    /// <summary>
    /// Returns an opencascade.jg pointer from the segment maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.jg* kpu(GC_MakeSegment* p0);
    /// <summary>
    /// Parameterless entry returning an opencascade.ga pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* kpv();
    /// <summary>
    /// Loads a wire into the wire-fix tool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kpw(ShapeFix_Wire* p0,
TopoDS_Wire* p1);
    /// <summary>
    /// Takes only a vector base and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kpx(NCollection_BaseVector* p0);
    /// <summary>
    /// Returns a gp_Ax1 through storage from a conic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gp_Ax1* kpy(Geom_Conic* p0,
gp_Ax1* p1);
    /// <summary>
    /// kcl overload with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepTools_WireExplorer* kcl(BRepTools_WireExplorer* p0);
    /// <summary>
    /// Loads a wire into the wire explorer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kpz(BRepTools_WireExplorer* p0,
TopoDS_Wire* p1);
    /// <summary>
    /// Returns a double from a Geom_Circle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double kqa(Geom_Circle* p0);

    /// <summary>
    /// Parameterless entry returning an opencascade.ga pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* kqb();
    /// <summary>
    /// kcv overload with no shape or kinds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopExp_Explorer* kcv(TopExp_Explorer* p0);
    /// <summary>
    /// kdo overload with two points. Coincident points are refused.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeEdge* kdo(BRepBuilderAPI_MakeEdge* p0,
gp_Pnt* p1,
gp_Pnt* p2);
    /// <summary>
    /// Returns a vertex from the edge maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Vertex* kqc(BRepBuilderAPI_MakeEdge* p0);
    /// <summary>
    /// khe overload with a gp_Elips.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GC_MakeEllipse* khe(GC_MakeEllipse* p0,
gp_Elips* p1);
    /// <summary>
    /// Returns a vertex from the polygon maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Vertex* kqd(BRepBuilderAPI_MakePolygon* p0);
    /// <summary>
    /// Takes a builder, two edges and two vertices and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kqe(
BRep_Builder* p0,
TopoDS_Edge* p1,
TopoDS_Edge* p2,
TopoDS_Vertex* p3,
TopoDS_Vertex* p4);
    /// <summary>
    /// ChFiDS_CircSection is fillet section data. Only its pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ChFiDS_CircSection* kqf(ChFiDS_CircSection* p0);

    /// <summary>
    /// Parameterless entry returning an opencascade.ga pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* kqg();
    /// <summary>
    /// kqh has two overloads, with or without an edge.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepLib_MakeWire* kqh(BRepLib_MakeWire* p0, TopoDS_Edge* p1);
    /// <summary>
    /// kqh overload with no edge.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepLib_MakeWire* kqh(BRepLib_MakeWire* p0);
    /// <summary>
    /// kqi has two overloads, adding a wire or an edge.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kqi(BRepLib_MakeWire* p0, TopoDS_Wire* p1);
    /// <summary>
    /// kqi overload adding an edge.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kqi(BRepLib_MakeWire* p0, TopoDS_Edge* p1);
    /// <summary>
    /// Returns the wire from the BRepLib wire maker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Wire* kqj(BRepLib_MakeWire* p0);
    /// <summary>
    /// BRepOffsetAPI_MakeOffset offsets a face's wires. GeomAbs_JoinType crosses as an integer, and
    /// the bool is U1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepOffsetAPI_MakeOffset* kqk(BRepOffsetAPI_MakeOffset* p0,
TopoDS_Face* p1,
GeomAbs_JoinType p2,
[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Takes the offset maker and two doubles. The sign of an offset chooses inward or outward.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kql(BRepOffsetAPI_MakeOffset* p0,
double p1,
double p2);
    /// <summary>
    /// kga overload with four edges.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_MakeWire* kga(
BRepBuilderAPI_MakeWire* p0,
TopoDS_Edge* p1,
TopoDS_Edge* p2,
TopoDS_Edge* p3,
TopoDS_Edge* p4);
    /// <summary>
    /// BRepBuilderAPI_WireError crosses as an integer. WireDone is OCCT's success value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BRepBuilderAPI_WireError kqm(BRepBuilderAPI_MakeWire* p0);
    /// <summary>
    /// Parameterless entry returning an opencascade.ga pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* kqn();
    /// <summary>
    /// Parameterless entry returning an opencascade.ga pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe opencascade.ga* kqo();
    /// <summary>
    /// Adds a shape to the sewing tool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kqp(BRepBuilderAPI_Sewing* p0, TopoDS_Shape* p1);
    /// <summary>
    /// Passes an opencascade.np pointer to the sewing tool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kqq(BRepBuilderAPI_Sewing* p0, opencascade.np* p1);
    /// <summary>
    /// Returns the sewn shape.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TopoDS_Shape* kqr(BRepBuilderAPI_Sewing* p0);
    /// <summary>
    /// Returns the failure's message as an sbyte pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* kqs(Standard_Failure* p0);
    /// <summary>
    /// Takes only the chronometer and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kqt(OSD_Chronometer* p0);
    /// <summary>
    /// Message_ProgressIndicator reports progress from OCCT algorithms.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Message_ProgressIndicator* kqu(
Message_ProgressIndicator* p0);

    /// <summary>
    /// Returns an identifier for the current fiber or thread, as an untyped pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// C runtime _cexit runs exit-time cleanup without ending the process.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Suspends the calling thread for the given number of milliseconds. Zero only gives up the
    /// rest of its time slice.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Ends the process at once without normal cleanup.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    /// <summary>
    /// Seeds the runtime's stack-check cookie. It must run before any code that checks it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Filter run during unwinding. It ends the process if a second exception escapes while
    /// unwinding.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Returns the address of the per-thread slot holding the current exception's context.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void** __current_exception_context();

    /// <summary>
    /// Ends the process through the C++ terminate handler.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Returns the address of the per-thread slot holding the current exception.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Xbim.Geometry.Engine", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void** __current_exception();
    /// <summary>
    /// Waits while another thread runs a static local's initializer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_wait_v2();
    /// <summary>
    /// Wakes threads waiting on a static local's initialization.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();
    /// <summary>
    /// Releases the lock around static local initialization.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();
    /// <summary>
    /// Takes the lock around static local initialization. It must pair with _Init_thread_unlock.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();
    /// <summary>
    /// FixedAddressValueType keeps this static at one address for the life of the app domain, so
    /// native code can hold a pointer to it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int frx;
    /// <summary>
    /// Fixed-address static of type b.Progress.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress frz;
    /// <summary>
    /// Fixed-address static of type b.Progress.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress fsb;
    /// <summary>
    /// Fixed-address int static.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int fsg;
    /// <summary>
    /// Fixed-address bool static.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool fsi;
    /// <summary>
    /// Fixed-address static of type b.Progress.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress fsj;
    /// <summary>
    /// Fixed-address static of type b.Progress.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress fsl;
    /// <summary>
    /// End pointer of a table of parameterless function pointers. It pairs with
    /// __onexitbegin_app_domain.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Fixed-address untyped pointer static.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* fus;
    /// <summary>
    /// Fixed-address int static.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int fut;
    /// <summary>
    /// Size paired with the exit table pointers.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    /// <summary>
    /// Start pointer of the function-pointer table whose end is __onexitend_app_domain.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
}
