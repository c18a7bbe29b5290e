internal partial class Module1
{
    /// <summary>
    /// Returns System.Math.Abs of the value, so -0.0 gives 0.0, negative infinity gives positive
    /// infinity and NaN stays NaN; Abs further down computes the same result.
    /// </summary>
    internal static double ComputeAbsolute(double _Xx)
    {
        return System.Math.Abs(_Xx);
    }

    /// <summary>
    /// Hands the address straight to hew. FreeMemoryBlock, FreeRawBlock, FreeAlignedBlock,
    /// FreeRawMemory, FreeBuffer, FreeTemporaryBlock, FreeScratchBlock, FreeSpareBlock, FreeChunk
    /// and FreeSlab forward to the same routine, so blocks freed through any of them go back
    /// through one path.
    /// </summary>
    internal unsafe static void FreeMemory(void* theAddress)
    {
        hew(theAddress);
    }

    /// <summary>
    /// Returns whatever diu produces. Each Create* method for a failure type in this class has the
    /// same shape, with its own parameterless routine supplying the result.
    /// </summary>
    internal unsafe static opencascade.bm* CreateDomainError(Standard_DomainError* self)
    {
        return diu();
    }

    /// <summary>
    /// Casts to Standard_Failure before calling hey, and every Dispose* method here goes through
    /// the same call. This only works because each of these failure types begins with a
    /// Standard_Failure at the same address.
    /// </summary>
    internal unsafe static void DisposeDomainError(Standard_DomainError* self)
    {
        hey((Standard_Failure*)self);
    }

    internal unsafe static opencascade.bm* CreateConstructionError(Standard_ConstructionError* self)
    {
        return div();
    }

    internal unsafe static void DisposeConstructionError(Standard_ConstructionError* self)
    {
        hey((Standard_Failure*)self);
    }

    internal unsafe static opencascade.bm* CreateRangeError(Standard_RangeError* self)
    {
        return diw();
    }

    internal unsafe static void DisposeRangeError(Standard_RangeError* self)
    {
        hey((Standard_Failure*)self);
    }

    internal unsafe static opencascade.bm* CreateOutOfRange(Standard_OutOfRange* self)
    {
        return dix();
    }

    internal unsafe static void DisposeOutOfRange(Standard_OutOfRange* self)
    {
        hey((Standard_Failure*)self);
    }

    /// <summary>
    /// Reads the first double stored at the address, which is the X component. SetXCoordinate
    /// writes the same slot, so a write followed by a read returns the written value.
    /// </summary>
    internal unsafe static double ReadXCoordinate(gp_XY* self)
    {
        return *(double*)self;
    }

    /// <summary>
    /// Reads the point's X the same way, from its first double, which relies on gp_Pnt2d starting
    /// with its X coordinate.
    /// </summary>
    internal unsafe static double ReadPointX(gp_Pnt2d* self)
    {
        return *(double*)self;
    }

    internal unsafe static opencascade.bm* CreateVectorWithNullMagnitude(gp_VectorWithNullMagnitude* self)
    {
        return diy();
    }

    internal unsafe static void DisposeVectorWithNullMagnitude(gp_VectorWithNullMagnitude* self)
    {
        hey((Standard_Failure*)self);
    }

    internal unsafe static opencascade.bm* CreateTypeMismatch(Standard_TypeMismatch* self)
    {
        return diz();
    }

    internal unsafe static void DisposeTypeMismatch(Standard_TypeMismatch* self)
    {
        hey((Standard_Failure*)self);
    }

    internal unsafe static opencascade.bm* CreateNoSuchObject(Standard_NoSuchObject* self)
    {
        return dja();
    }

    internal unsafe static void DisposeNoSuchObject(Standard_NoSuchObject* self)
    {
        hey((Standard_Failure*)self);
    }

    internal unsafe static opencascade.bm* CreateProgramError(Standard_ProgramError* self)
    {
        return djb();
    }

    internal unsafe static void DisposeProgramError(Standard_ProgramError* self)
    {
        hey((Standard_Failure*)self);
    }

    internal unsafe static opencascade.bm* CreateNotImplemented(Standard_NotImplemented* self)
    {
        return djc();
    }

    internal unsafe static void DisposeNotImplemented(Standard_NotImplemented* self)
    {
        hey((Standard_Failure*)self);
    }

    internal unsafe static opencascade.bm* CreateNotDone(StdFail_NotDone* self)
    {
        return djd();
    }

    internal unsafe static void DisposeNotDone(StdFail_NotDone* self)
    {
        hey((Standard_Failure*)self);
    }

    internal unsafe static void ReleaseHandleArray(opencascade.bo* self)
    {
        dji(self);
    }

    /// <summary>
    /// Ties go to _Left. With *_Left 5 and *_Right 5 the test 5 &gt;= 5 holds and _Left comes back.
    /// With 7 and 3 the test fails and _Right, pointing at 3, comes back. The pointer is returned,
    /// not a copy of the value.
    /// </summary>
    internal unsafe static ulong* SelectSmallerPointer(ulong* _Left, ulong* _Right)
    {
        return (*_Right >= *_Left) ? _Left : _Right;
    }

    internal unsafe static void ReleaseHandle(opencascade.bm* self)
    {
        djk(self);
    }

    internal unsafe static void ReleaseEmptyBuffer(std.ck* self)
    {
    }

    internal unsafe static void FillPointRange(ScalarRecord* self, gp_Pnt2d* theWhat, ulong theFrom, ulong theTo)
    {
    }

    internal unsafe static void ResetPointRange(ScalarRecord* self)
    {
    }

    /// <summary>
    /// Converts a point count to bytes at 16 per point, two doubles each, so a theSize of 10 asks
    /// hex for 160 bytes for the block at thePnt.
    /// </summary>
    internal unsafe static gp_Pnt2d* ResizePoints(co* self, gp_Pnt2d* thePnt, ulong theSize)
    {
        return (gp_Pnt2d*)hex(thePnt, theSize * 16);
    }

    internal unsafe static void FreePoints(co* self, gp_Pnt2d* thePnt, ulong count)
    {
        hew(thePnt);
    }

    /// <summary>
    /// Uses the same 16-byte-per-point sizing as ResizePoints but allocates fresh memory through
    /// hev, so 4 points request 64 bytes.
    /// </summary>
    internal unsafe static gp_Pnt2d* AllocatePoints(co* self, ulong theSize, void* hint)
    {
        return (gp_Pnt2d*)hev(theSize * 16);
    }

    internal unsafe static void ReleaseBufferTraits(std.cl._Bxty* self)
    {
    }

    /// <summary>
    /// Stores _Parg in the first pointer-sized field of self and returns self, so the call can be
    /// chained.
    /// </summary>
    internal unsafe static std.bs* AssignPointer(std.bs* self, std.bt* _Parg, std._Container_base0* _Pvector)
    {
        *(std.bt**)self = _Parg;
        return self;
    }

    /// <summary>
    /// Returns long.MaxValue, 2^63 - 1, as a fixed byte limit whatever self holds.
    /// </summary>
    internal unsafe static ulong GetMaxSizeBytes(std.bl* self)
    {
        return 9223372036854775807uL;
    }

    internal unsafe static sbyte* AllocateBytes(std.cn* self, ulong _Count)
    {
        return (_Count == 0L) ? null : ((_Count >= 4096) ? ((sbyte*)dki(_Count)) : ((sbyte*)@new(_Count)));
    }

    internal unsafe static void* AllocateRawBlock(ulong theSize)
    {
        return hga(theSize);
    }

    /// <summary>
    /// 2.2250738585072014E-308 is the smallest positive normalized double. Subnormal values lie
    /// below it, so a double can hold positive values smaller than this.
    /// </summary>
    internal static double MinPositiveDouble()
    {
        return 2.2250738585072014E-308;
    }

    internal unsafe static double ReadXYZX(gp_XYZ* self)
    {
        return *(double*)self;
    }

    /// <summary>
    /// Treats both locations as their leading item list and lets hgi do the assignment, which
    /// relies on TopLoc_Location starting with that list. Returns self so assignments can be
    /// chained.
    /// </summary>
    internal unsafe static TopLoc_Location* AssignLocation(TopLoc_Location* self, TopLoc_Location* other)
    {
        hgi((TopLoc_SListOfItemLocation*)self, (TopLoc_SListOfItemLocation*)other);
        return self;
    }

    internal unsafe static void ReleaseSList(SpanRecord* self)
    {
        dmc((IndexRecord*)self);
    }

    internal unsafe static opencascade.bm* CreateNullObject(Standard_NullObject* self)
    {
        return dnh();
    }

    internal unsafe static void DisposeNullObject(Standard_NullObject* self)
    {
        hey((Standard_Failure*)self);
    }

    internal unsafe static void ReleaseTable(opencascade.ey* self)
    {
        dni(self);
    }

    internal unsafe static void ReleaseSequence(opencascade.ez* self)
    {
        dnj(self);
    }

    internal unsafe static void ReleaseArray(opencascade.fa* self)
    {
        dnn(self);
    }

    /// <summary>
    /// Reads the stored Geom_Curve pointer from the handle's first field and changes no reference
    /// count. IsNullHandle tests the same field and ResetHandle overwrites it.
    /// </summary>
    internal unsafe static Geom_Curve* GetCurvePointer(opencascade.ex* self)
    {
        return *(Geom_Curve**)self;
    }

    internal unsafe static void ReleaseCurveHandle(opencascade.ex* self)
    {
        dnp(self);
    }

    /// <summary>
    /// Reads the first 8 bytes of self as a long and passes them to _Smtx_unlock_exclusive as the
    /// lock to release.
    /// </summary>
    internal unsafe static void ReleaseExclusiveLock(std.hr* self)
    {
        _Smtx_unlock_exclusive(*(long*)self);
    }

    internal unsafe static void ReleaseStorage(std.hs* self)
    {
        dnq(self);
    }

    internal unsafe static void ReleaseContainer(std.hv* self)
    {
        dnr(self);
    }

    internal unsafe static void ReleaseWrapper(std.hw* self)
    {
        dnu(self);
    }

    internal unsafe static void ReleaseVector(std.hz* self)
    {
        dnv(self);
    }

    internal unsafe static void ReleaseNodes(opencascade.fg* self)
    {
        dny(self);
    }

    internal unsafe static void ReleaseBaseHandle(opencascade.bq* self)
    {
        dnz(self);
    }

    internal unsafe static void ReleaseIterator(opencascade.fw* self)
    {
        doa(self);
    }

    internal unsafe static void ReleaseCache(opencascade.fx* self)
    {
        dor(self);
    }

    /// <summary>
    /// Writes a 0 float into the first 4 bytes only and leaves everything after them untouched.
    /// </summary>
    internal unsafe static std.ic* InitializeToZero(std.ic* self)
    {
        *(float*)self = 0f;
        return self;
    }

    /// <summary>
    /// Maps input mode bits to a separate flag set. Beyond the bit 1 rule below, a clear bit 2 adds
    /// 2, bit 8 adds 8 and bit 4 adds 0x10. Traces: 0 gives 4|2 = 6, 1 gives 2, 3 gives 0, and 12
    /// gives 4|2|8|0x10 = 30.
    /// </summary>
    internal static int ComputeStreamMode(int _Mode)
    {
        int flags = 0;
        // Mode bit 1 clear sets bit 4. When bit 1 is set, flags stays 0 at this point.
        flags = (((_Mode & 1) != 0) ? flags : 4);
        if ((_Mode & 2) == 0)
        {
            flags |= 2;
        }
        if ((_Mode & 8) != 0)
        {
            flags |= 8;
        }
        if ((_Mode & 4) != 0)
        {
            flags |= 0x10;
        }
        return flags;
    }

    internal unsafe static std.fe* AllocateEightByteArray(std.iw* self, ulong _Count)
    {
        if (_Count > 2305843009213693951L)
        {
            dgi();
        }
        ulong byteCount = (ulong)((long)_Count * 8L);
        return (byteCount == 0L) ? null : ((byteCount >= 4096) ? ((std.fe*)dki(byteCount)) : ((std.fe*)@new(byteCount)));
    }

    internal unsafe static std.ie* AllocateFortyEightByteArray(std.ip* self, ulong _Count)
    {
        if (_Count > 384307168202282325L)
        {
            dgi();
        }
        ulong byteCount = (ulong)((long)_Count * 48L);
        return (byteCount == 0L) ? null : ((byteCount >= 4096) ? ((std.ie*)dki(byteCount)) : ((std.ie*)@new(byteCount)));
    }

    internal unsafe static std.ff* AllocatePointerArray(std.iz* self, ulong _Count)
    {
        if (_Count > 2305843009213693951L)
        {
            dgi();
        }
        ulong byteCount = (ulong)((long)_Count * 8L);
        return (byteCount == 0L) ? null : ((byteCount >= 4096) ? ((std.ff*)dki(byteCount)) : ((std.ff*)@new(byteCount)));
    }

    internal unsafe static std.ih* AllocateThirtyTwoByteArray(std.ir* self, ulong _Count)
    {
        if (_Count > 576460752303423487L)
        {
            dgi();
        }
        ulong byteCount = (ulong)((long)_Count * 32L);
        return (byteCount == 0L) ? null : ((byteCount >= 4096) ? ((std.ih*)dki(byteCount)) : ((std.ih*)@new(byteCount)));
    }

    internal unsafe static void ReleaseEmptyHolder(std.jf* self)
    {
    }

    internal unsafe static void ReleaseEmptyStorage(std.je* self)
    {
    }

    internal static double Abs(double Value)
    {
        return System.Math.Abs(Value);
    }

    /// <summary>
    /// Equal values return Val1. If either value is NaN, the &lt;= test is false and Val2 comes
    /// back, so Min(NaN, 1) is 1 while Min(1, NaN) is NaN.
    /// </summary>
    internal static double Min(double Val1, double Val2)
    {
        return Val1 <= Val2 ? Val1 : Val2;
    }

    /// <summary>
    /// Exchanges only the first pointer field of the two lists through a temporary. No reference
    /// count is touched, because each referenced object simply moves to the other list. Returns
    /// self.
    /// </summary>
    internal unsafe static TopLoc_SListOfItemLocation* SwapListHeads(TopLoc_SListOfItemLocation* self, TopLoc_SListOfItemLocation* theOther)
    {
        Standard_Transient* instance = *(Standard_Transient**)self;
        *(Standard_Transient**)self = *(Standard_Transient**)theOther;
        *(Standard_Transient**)theOther = instance;
        return self;
    }

    /// <summary>
    /// A list counts as non-empty when its first 8 bytes are non-zero, so a list whose head pointer
    /// is zero reports false.
    /// </summary>
    internal unsafe static bool IsListNonEmpty(TopLoc_SListOfItemLocation* self)
    {
        return *(long*)self != 0L;
    }

    internal static double GetTinyTolerance()
    {
        return 1E-14;
    }

    internal unsafe static void FreeMemoryBlock(void* theAddress)
    {
        hew(theAddress);
    }

    /// <summary>
    /// Reads the first double of the gp_Trsf, the same value ReadTrsfScale returns, and reports
    /// whether it is below zero. A value of -0.0 counts as not negative, because -0.0 &lt; 0.0 is
    /// false.
    /// </summary>
    internal unsafe static bool IsNegativeScale(gp_Trsf* self)
    {
        return *(double*)self < 0.0;
    }

    internal unsafe static double ReadTrsfScale(gp_Trsf* self)
    {
        return *(double*)self;
    }

    internal unsafe static void FreeRawBlock(void* theAddress)
    {
        hew(theAddress);
    }

    /// <summary>
    /// Performs the same pointer exchange as SwapListHeads on the first field of each
    /// TopLoc_Location, so the two locations trade items with no count changes.
    /// </summary>
    internal unsafe static TopLoc_Location* SwapLocations(TopLoc_Location* self, TopLoc_Location* other)
    {
        Standard_Transient* myTransient = *(Standard_Transient**)self;
        *(Standard_Transient**)self = *(Standard_Transient**)other;
        *(Standard_Transient**)other = myTransient;
        return self;
    }

    internal unsafe static void ReleaseProgressRange(Message_ProgressRange* self)
    {
        dqe(self);
    }

    /// <summary>
    /// The sentry's first field holds the mutex address, and zero means there is nothing to leave.
    /// Otherwise the critical section is taken to sit 32 bytes into the mutex object, so a mutex at
    /// address A is left through LeaveCriticalSection(A + 32).
    /// </summary>
    internal unsafe static void ReleaseMutexSentry(Standard_Mutex.Sentry* self)
    {
        ulong mutex = (ulong)(*(long*)self);
        if (mutex != 0L)
        {
            LeaveCriticalSection(mutex + 32uL);
        }
    }

    internal unsafe static void FreeAlignedBlock(void* theAddress)
    {
        hew(theAddress);
    }

    /// <summary>
    /// Reinterprets the pointer, so the returned gp_Ax1 aliases the leading part of the gp_Ax2 and
    /// writes through it change the gp_Ax2 itself.
    /// </summary>
    internal unsafe static gp_Ax1* AsAx1(gp_Ax2* self)
    {
        return (gp_Ax1*)self;
    }

    internal unsafe static void ReleaseEntry(opencascade.kp* self)
    {
        drc(self);
    }

    /// <summary>
    /// Nulls the stored pointer without calling any release routine, unlike ReleaseCurveHandle.
    /// Whatever the handle pointed to is not released by this call, so its count must be handled
    /// elsewhere.
    /// </summary>
    internal unsafe static opencascade.ex* ResetHandle(opencascade.ex* self)
    {
        *(Geom_Curve**)self = null;
        return self;
    }

    /// <summary>
    /// Views the object as std.cl and returns the character pointer that djm yields for it.
    /// </summary>
    internal unsafe static sbyte* GetStringBuffer(std.bl* self)
    {
        return djm((std.cl*)self);
    }

    /// <summary>
    /// Returns the same address typed as gp_XYZ, so the vector's coordinates are read and written
    /// in place.
    /// </summary>
    internal unsafe static gp_XYZ* AsXYZ(gp_Vec* self)
    {
        return (gp_XYZ*)self;
    }

    internal unsafe static void ReleaseFace(opencascade.hm* self)
    {
        drv(self);
    }

    internal unsafe static void ReleaseEdge(opencascade.gl* self)
    {
        dry(self);
    }

    internal unsafe static void SetXCoordinate(gp_XY* self, double theX)
    {
        *(double*)self = theX;
    }

    /// <summary>
    /// Returns the axis placement's own address as a point, which relies on the location point
    /// being its leading member, and writes through it move the axis.
    /// </summary>
    internal unsafe static gp_Pnt2d* AsPnt2d(gp_Ax22d* self)
    {
        return (gp_Pnt2d*)self;
    }

    internal unsafe static void ReleaseCurveArray(opencascade.le* self)
    {
        dsi(self);
    }

    internal unsafe static void ReleaseSurfaceArray(opencascade.ld* self)
    {
        dsj(self);
    }

    /// <summary>
    /// Reads the stored Geom2d_Curve pointer from the handle's first field with no count change.
    /// </summary>
    internal unsafe static Geom2d_Curve* GetGeom2dCurve(opencascade.he* self)
    {
        return *(Geom2d_Curve**)self;
    }

    internal unsafe static void ReleaseGeom2dCurve(opencascade.he* self)
    {
        drd(self);
    }

    internal unsafe static void* AllocateRawMemory(ulong theSize)
    {
        return hga(theSize);
    }

    internal unsafe static void FreeRawMemory(void* theAddress)
    {
        hew(theAddress);
    }

    internal unsafe static void FreeBuffer(void* theAddress)
    {
        hew(theAddress);
    }

    internal unsafe static void FreeTemporaryBlock(void* theAddress)
    {
        hew(theAddress);
    }

    internal unsafe static void* AllocateTemporaryBlock(ulong theSize)
    {
        return hga(theSize);
    }

    internal unsafe static void FreeScratchBlock(void* theAddress)
    {
        hew(theAddress);
    }

    internal unsafe static void FreeSpareBlock(void* theAddress)
    {
        hew(theAddress);
    }

    /// <summary>
    /// Both wires are handled as TopoDS_Shape by dkz. Self is returned so the call can be chained
    /// like an assignment.
    /// </summary>
    internal unsafe static TopoDS_Wire* AssignWire(TopoDS_Wire* self, TopoDS_Wire* other)
    {
        dkz((TopoDS_Shape*)self, (TopoDS_Shape*)other);
        return self;
    }

    internal unsafe static void FreeChunk(void* theAddress)
    {
        hew(theAddress);
    }

    internal unsafe static void FreeSlab(void* theAddress)
    {
        hew(theAddress);
    }

    internal unsafe static void ReleaseSolid(opencascade.gs* self)
    {
        dti(self);
    }

    /// <summary>
    /// Compares the first 8 bytes of each record as addresses. Both zero gives true, exactly one
    /// zero gives false, and both non-zero gives true only when they are equal. So 0 and 0 is true,
    /// 0 and 0x10 is false, and 0x10 and 0x10 is true.
    /// </summary>
    internal unsafe static bool AreEqualLocations(CppRecord90* self, CppRecord90* theOther)
    {
        ulong instance = (ulong)(*(long*)self);
        ulong other = (ulong)(*(long*)theOther);
        return (instance != 0L) == (other != 0L) && (instance == 0L || instance == other);
    }

    internal unsafe static void SetXYZX(gp_XYZ* self, double theX)
    {
        *(double*)self = theX;
    }

    internal unsafe static void ReleaseCompound(opencascade.lq* self)
    {
        dud(self);
    }

    internal unsafe static void ReleaseTopology(opencascade.gi* self)
    {
        due(self);
    }

    internal unsafe static void ReleaseAttribute(opencascade.hn* self)
    {
        duf(self);
    }

    internal unsafe static void ReleaseRelation(opencascade.gj* self)
    {
        duu(self);
    }

    internal unsafe static void ReleaseLink(opencascade.hg* self)
    {
        duv(self);
    }

    /// <summary>
    /// Zeroes the stored pointer without any release call, and ClearLabelHandle and ClearHandleRef
    /// do the same for their handle types. Release first if the old target must be freed.
    /// </summary>
    internal unsafe static opencascade.hg* ClearHandle(opencascade.hg* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal unsafe static void ReleaseLabel(opencascade.hh* self)
    {
        duw(self);
    }

    internal unsafe static opencascade.hh* ClearLabelHandle(opencascade.hh* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal unsafe static opencascade.hm* ClearHandleRef(opencascade.hm* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal unsafe static bool IsNullHandle(opencascade.ex* self)
    {
        return *(Geom_Curve**)self == null;
    }

    internal unsafe static void ReleaseCurve(opencascade.lt* self)
    {
        duz(self);
    }

    internal unsafe static void ReleaseBuilder(opencascade.lw* self)
    {
        dvo(self);
    }

    internal unsafe static void ReleaseSolidBuilder(opencascade.lv* self)
    {
        dvp(self);
    }

    internal unsafe static void ReleaseShellBuilder(opencascade.lu* self)
    {
        dvq(self);
    }

    internal unsafe static void ReleaseStdBuffer(std.bu* self)
    {
        dvw(self);
    }

    /// <summary>
    /// Reads the stored pointer, does nothing when it is zero, and otherwise passes it to dvw, the
    /// routine ReleaseStdBuffer calls directly.
    /// </summary>
    internal unsafe static void ReleaseStdPointer(std.mi* self)
    {
        ulong pointer = (ulong)(*(long*)self);
        if (pointer != 0L)
        {
            dvw((std.bu*)pointer);
        }
    }

    /// <summary>
    /// Equals ulong.MaxValue / 24, the same limit AllocateTripleBuffer enforces before sizing
    /// 24-byte elements.
    /// </summary>
    internal unsafe static ulong GetMaxAllocationCount(std.bu* self)
    {
        return 768614336404564650uL;
    }

    internal unsafe static void ReleaseElements(std.bt* self)
    {
        dwh(self);
    }

    internal unsafe static std.bt* AllocateTripleBuffer(std.cp* self, ulong _Count)
    {
        if (_Count > 768614336404564650L)
        {
            dgi();
        }
        ulong byteCount = (ulong)((long)_Count * 24L);
        return (byteCount == 0L) ? null : ((byteCount >= 4096) ? ((std.bt*)dki(byteCount)) : ((std.bt*)@new(byteCount)));
    }

    internal unsafe static void ReleaseTripleBuffer(std.mk* self)
    {
        ulong pointer = (ulong)(*(long*)self);
        if (pointer != 0L)
        {
            dwh((std.bt*)pointer);
        }
    }

    /// <summary>
    /// Equals ulong.MaxValue / 8, matching the guard in the 8-byte allocators.
    /// </summary>
    internal unsafe static ulong GetMaxElementCount(std.bt* self)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Follows the 8-byte allocation scheme, returning the block typed as an array of
    /// opencascade.bo entries.
    /// </summary>
    internal unsafe static opencascade.bo* AllocatePointerBuffer(std.cr* self, ulong _Count)
    {
        if (_Count > 2305843009213693951L)
        {
            dgi();
        }
        ulong byteCount = (ulong)((long)_Count * 8L);
        return (byteCount == 0L) ? null : ((byteCount >= 4096) ? ((opencascade.bo*)dki(byteCount)) : ((opencascade.bo*)@new(byteCount)));
    }

    internal unsafe static void ReleaseSequenceNode(opencascade.mm* self)
    {
        dxf(self);
    }

    internal unsafe static void ReleaseIndexedMap(opencascade.hf* self)
    {
        dxg(self);
    }

    /// <summary>
    /// Returns the shape that hkp yields for the index, and the index range is whatever hkp
    /// accepts.
    /// </summary>
    internal unsafe static TopoDS_Shape* GetShapeAt(CppRecord32* self, int theIndex)
    {
        return hkp(self, theIndex);
    }

    internal unsafe static void ReleaseShapeList(ExtentRecord* self)
    {
        dma((FlagRecord*)self);
    }

    internal unsafe static void ReleaseVertexMap(opencascade.nc* self)
    {
        dyo(self);
    }

    internal unsafe static void ReleaseEdgeMap(opencascade.nd* self)
    {
        dyp(self);
    }

    internal unsafe static void ReleaseFaceMap(opencascade.nb* self)
    {
        dyq(self);
    }

    internal unsafe static void ReleaseWireMap(opencascade.mc* self)
    {
        dyr(self);
    }

    internal unsafe static void ReleaseShapeIndex(opencascade.kq* self)
    {
        dyv(self);
    }

    internal unsafe static void ReleaseFaceSet(opencascade.nf* self)
    {
        dzf(self);
    }

    internal unsafe static void ReleaseGeometryHandle(opencascade.gt* self)
    {
        dzh(self);
    }

    internal unsafe static void ReleaseTreeNode(opencascade.ot* self)
    {
        eax(self);
    }

    internal unsafe static void ReleaseOrderedSet(opencascade.os* self)
    {
        eay(self);
    }

    /// <summary>
    /// Equals ulong.MaxValue / 16, the limit used by AllocateBlock16 and AllocateBlockArray, which
    /// is also returned by GetMaxBlockCount.
    /// </summary>
    internal unsafe static ulong GetMaxNodeCount(std.nx* self)
    {
        return 1152921504606846975uL;
    }

    /// <summary>
    /// Skips a zero pointer and otherwise hands it to eat, the routine ReleaseBuffer uses directly.
    /// </summary>
    internal unsafe static void ReleaseTreeBuffer(std.pi* self)
    {
        ulong pointer = (ulong)(*(long*)self);
        if (pointer != 0L)
        {
            eat((std.nx*)pointer);
        }
    }

    /// <summary>
    /// Applies the same null check before eav, the routine ReleaseBufferHandle calls directly.
    /// </summary>
    internal unsafe static void ReleaseDataBuffer(std.pj* self)
    {
        ulong pointer = (ulong)(*(long*)self);
        if (pointer != 0L)
        {
            eav((std.op*)pointer);
        }
    }

    /// <summary>
    /// Applies the same null check before eaw, the routine ReleaseDoubleBuffer calls directly.
    /// </summary>
    internal unsafe static void ReleaseIndexBuffer(std.pk* self)
    {
        ulong pointer = (ulong)(*(long*)self);
        if (pointer != 0L)
        {
            eaw((std.oo*)pointer);
        }
    }

    internal unsafe static void ReleaseEmptyPool(std.po* self)
    {
    }

    internal unsafe static void ReleaseEmptyBlock(std.pm* self)
    {
    }

    internal unsafe static std.ow* AllocateBlock16(std.pe* self, ulong _Count)
    {
        if (_Count > 1152921504606846975L)
        {
            dgi();
        }
        ulong byteCount = (ulong)((long)_Count * 16L);
        return (byteCount == 0L) ? null : ((byteCount >= 4096) ? ((std.ow*)dki(byteCount)) : ((std.ow*)@new(byteCount)));
    }

    internal unsafe static ulong GetMaxBlockCount(std.op* self)
    {
        return 1152921504606846975uL;
    }

    internal unsafe static ulong GetMaxItemCount(std.oo* self)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static std.oz* AllocateBlockArray(std.pf* self, ulong _Count)
    {
        if (_Count > 1152921504606846975L)
        {
            dgi();
        }
        ulong byteCount = (ulong)((long)_Count * 16L);
        return (byteCount == 0L) ? null : ((byteCount >= 4096) ? ((std.oz*)dki(byteCount)) : ((std.oz*)@new(byteCount)));
    }

    internal unsafe static double* AllocateDoubleArray(std.ov* self, ulong _Count)
    {
        if (_Count > 2305843009213693951L)
        {
            dgi();
        }
        ulong byteCount = (ulong)((long)_Count * 8L);
        return (byteCount == 0L) ? null : ((byteCount >= 4096) ? ((double*)dki(byteCount)) : ((double*)@new(byteCount)));
    }

    internal unsafe static void ReleaseAnchor(opencascade.lk* self)
    {
        ecp(self);
    }

    internal unsafe static gp_XY* AsXY(gp_Vec2d* self)
    {
        return (gp_XY*)self;
    }

    internal static double GetConfusionTolerance()
    {
        return 1E-07;
    }

    /// <summary>
    /// Reinterprets the GCPnts object as CPnts_AbscissaPoint and returns hlv's value for it.
    /// </summary>
    internal unsafe static double GetAbscissaLength(GCPnts_AbscissaPoint* self)
    {
        return hlv((CPnts_AbscissaPoint*)self);
    }

    /// <summary>
    /// Returns GeomAbs_CN whatever the polynomial holds, so callers see unlimited continuity.
    /// </summary>
    internal unsafe static GeomAbs_Shape GetContinuityOrder(Geom2d_Polynomial* self)
    {
        return GeomAbs_Shape.GeomAbs_CN;
    }

    internal unsafe static bool IsPeriodicPolynomial(Geom2d_Polynomial* self)
    {
        return false;
    }

    /// <summary>
    /// Answers true for every N, whatever its sign or size.
    /// </summary>
    internal unsafe static bool HasDerivativeOrder(Geom2d_Polynomial* self, int N)
    {
        return true;
    }

    /// <summary>
    /// The three clothoid evaluators share efo and pass null in place of the derivative outputs
    /// they do not take. Only the point, the first derivative or both derivatives are requested.
    /// </summary>
    internal unsafe static void ComputeClothoidPoint(Geom2d_Clothoid* self, double U, gp_Pnt2d* P)
    {
        efo(self, U, P, null, null);
    }

    internal unsafe static void ComputeClothoidPointAndTangent(Geom2d_Clothoid* self, double U, gp_Pnt2d* P, gp_Vec2d* V1)
    {
        efo(self, U, P, V1, null);
    }

    internal unsafe static void ComputeClothoidDerivatives(Geom2d_Clothoid* self, double U, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2)
    {
        efo(self, U, P, V1, V2);
    }

    internal unsafe static bool IsClothoidClosed(Geom2d_Clothoid* self)
    {
        return false;
    }

    internal unsafe static bool IsClothoidPeriodic(Geom2d_Clothoid* self)
    {
        return false;
    }

    /// <summary>
    /// Returns the parameter mirrored through zero, so 2.5 becomes -2.5.
    /// </summary>
    internal unsafe static double NegateClothoidParameter(Geom2d_Clothoid* self, double U)
    {
        return -U;
    }

    /// <summary>
    /// Returns U unchanged for any T, and GetUnitScale likewise returns 1.0 whatever T holds.
    /// Transforming a clothoid never shifts or scales its parameter.
    /// </summary>
    internal unsafe static double TransformClothoidParameter(Geom2d_Clothoid* self, double U, gp_Trsf2d* T)
    {
        return U;
    }

    internal unsafe static double GetUnitScale(Geom2d_Clothoid* self, gp_Trsf2d* T)
    {
        return 1.0;
    }

    internal unsafe static GeomAbs_Shape GetClothoidContinuity(Geom2d_Clothoid* self)
    {
        return GeomAbs_Shape.GeomAbs_CN;
    }

    internal unsafe static bool HasClothoidOrder(Geom2d_Clothoid* self, int N)
    {
        return true;
    }

    /// <summary>
    /// The polynomial spiral evaluators share ego in the same way, passing null for the derivative
    /// outputs not requested.
    /// </summary>
    internal unsafe static void ComputePolynomialSpiralPoint(Geom2d_PolynomialSpiral* self, double U, gp_Pnt2d* P)
    {
        ego(self, U, P, null, null);
    }

    internal unsafe static void ComputePolynomialSpiralTangent(Geom2d_PolynomialSpiral* self, double U, gp_Pnt2d* P, gp_Vec2d* V1)
    {
        ego(self, U, P, V1, null);
    }

    internal unsafe static void ComputePolynomialSpiralDerivatives(Geom2d_PolynomialSpiral* self, double U, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2)
    {
        ego(self, U, P, V1, V2);
    }

    internal unsafe static bool IsPolynomialSpiralClosed(Geom2d_PolynomialSpiral* self)
    {
        return false;
    }

    internal unsafe static bool IsPolynomialSpiralPeriodic(Geom2d_PolynomialSpiral* self)
    {
        return false;
    }

    /// <summary>
    /// Mirrors the parameter through zero, as NegateClothoidParameter does.
    /// </summary>
    internal unsafe static double NegatePolynomialParameter(Geom2d_PolynomialSpiral* self, double U)
    {
        return -U;
    }

    internal unsafe static GeomAbs_Shape GetPolynomialSpiralContinuity(Geom2d_PolynomialSpiral* self)
    {
        return GeomAbs_Shape.GeomAbs_CN;
    }

    internal unsafe static bool HasPolynomialSpiralOrder(Geom2d_PolynomialSpiral* self, int N)
    {
        return true;
    }

    /// <summary>
    /// The sine and cosine spiral queries below return fixed answers: CN continuity, never closed,
    /// never periodic, and true for any derivative order.
    /// </summary>
    internal unsafe static GeomAbs_Shape GetSineSpiralContinuity(Geom2d_SineSpiral* self)
    {
        return GeomAbs_Shape.GeomAbs_CN;
    }

    internal unsafe static bool IsSineSpiralClosed(Geom2d_SineSpiral* self)
    {
        return false;
    }

    internal unsafe static bool IsSineSpiralPeriodic(Geom2d_SineSpiral* self)
    {
        return false;
    }

    internal unsafe static bool HasSineSpiralOrder(Geom2d_SineSpiral* self, int N)
    {
        return true;
    }

    internal unsafe static GeomAbs_Shape GetCosineSpiralContinuity(Geom2d_CosineSpiral* self)
    {
        return GeomAbs_Shape.GeomAbs_CN;
    }

    internal unsafe static bool IsCosineSpiralClosed(Geom2d_CosineSpiral* self)
    {
        return false;
    }

    internal unsafe static bool IsCosineSpiralPeriodic(Geom2d_CosineSpiral* self)
    {
        return false;
    }

    internal unsafe static bool HasCosineSpiralOrder(Geom2d_CosineSpiral* self, int N)
    {
        return true;
    }

    /// <summary>
    /// Fills self, viewed as std.fk, through ern with bln and _Right, and returns self.
    /// </summary>
    internal unsafe static std.fi* ConstructInPlace(std.fi* self, opencascade.fx* _Right)
    {
        ern((std.fk*)self, bln, _Right);
        return self;
    }

    /// <summary>
    /// Compares only the first 8 bytes of each object, so two iterators are equal when they hold
    /// the same address.
    /// </summary>
    internal unsafe static bool AreEqualPointers(std.ou* _Left, std.ou* _Right)
    {
        return *(long*)_Left == *(long*)_Right;
    }

    /// <summary>
    /// Ties go to _Left: with 4 and 4 the test holds and _Left comes back, while with 2 and 9
    /// _Right comes back.
    /// </summary>
    internal unsafe static int* SelectLargerInt(int* _Left, int* _Right)
    {
        return (*_Left >= *_Right) ? _Left : _Right;
    }

    internal unsafe static std.ox* InitializeFromRange(std.ox* self, double* first, int* second)
    {
        enq(self, first, second);
        return self;
    }

    internal unsafe static std.oq* AssignUnpackedTuple(std.oq* self, std.ox* _Right)
    {
        // Passes a default unpack tag so enr builds self from _Right's elements, then returns
        // self.
        enr(self, default(std._Unpack_tuple_t), _Right);
        return self;
    }

    internal unsafe static std.oq* InitializeFromPair(std.oq* self, double* first, double* second)
    {
        ens(self, first, second);
        return self;
    }

    internal unsafe static double* IdentityPointer(double* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The begin pointer sits at offset 0 and GetEndPointer reads the end at offset 8.
    /// </summary>
    internal unsafe static std.ow* GetBeginPointer(std.nx* self)
    {
        return *(std.ow**)self;
    }

    /// <summary>
    /// Adds _Pos * 16 to the begin pointer, so position 3 lands at begin + 48. The method does not
    /// compare against the end, so callers must keep _Pos below the element count.
    /// </summary>
    internal unsafe static std.ow* GetPointerAt(std.nx* self, ulong _Pos)
    {
        return (std.ow*)((long)_Pos * 16L + *(long*)self);
    }

    internal unsafe static std.ow* GetEndPointer(std.nx* self)
    {
        return *(std.ow**)((byte*)self + 8);
    }

    internal unsafe static void ReleaseBuffer(std.nx* self)
    {
        eat(self);
    }

    internal unsafe static void ReleaseRecord(opencascade.nz* self)
    {
        eom(self);
    }

    internal unsafe static Geom_GradientCurve* GetGradientCurve(opencascade.oa* self)
    {
        return *(Geom_GradientCurve**)self;
    }

    internal unsafe static void ReleaseGradientCurve(opencascade.oa* self)
    {
        eon(self);
    }

    internal unsafe static void ReleaseOffsetCurve(opencascade.oy* self)
    {
        eoo(self);
    }

    internal unsafe static void ReleaseMapEntry(opencascade.oi* self)
    {
        eop(self);
    }

    internal unsafe static void ReleaseSetEntry(opencascade.oh* self)
    {
        eoq(self);
    }

    internal unsafe static void ReleaseBufferHandle(std.op* self)
    {
        eav(self);
    }

    internal unsafe static void ReleaseHandleTable(opencascade.og* self)
    {
        eor(self);
    }

    internal unsafe static void ReleaseHandleSet(opencascade.of* self)
    {
        eos(self);
    }

    /// <summary>
    /// HasNonNullHandle and IsNullSpiral read the same field and always give opposite answers for
    /// the same handle.
    /// </summary>
    internal unsafe static bool HasNonNullHandle(opencascade.oe* self)
    {
        return *(Geom2d_Spiral**)self != null;
    }

    internal unsafe static Geom2d_Spiral* GetSpiralHandle(opencascade.oe* self)
    {
        return *(Geom2d_Spiral**)self;
    }

    internal unsafe static bool IsNullSpiral(opencascade.oe* self)
    {
        return *(Geom2d_Spiral**)self == null;
    }

    internal unsafe static void ReleaseSpiral(opencascade.oe* self)
    {
        eot(self);
    }

    /// <summary>
    /// Adds _Pos * 8 to the begin pointer, so position 4 lands at begin + 32. Callers must keep
    /// _Pos within the stored count.
    /// </summary>
    internal unsafe static double* GetDoubleAt(std.oo* self, ulong _Pos)
    {
        return (double*)((long)_Pos * 8L + *(long*)self);
    }

    /// <summary>
    /// Passes the address of the value, not a copy, on to enz.
    /// </summary>
    internal unsafe static void PushDouble(std.oo* self, double* _Val)
    {
        enz(self, _Val);
    }

    internal unsafe static void ReleaseDoubleBuffer(std.oo* self)
    {
        eaw(self);
    }

    /// <summary>
    /// HasPolynomial and IsNullPolynomial read the same field and always give opposite answers.
    /// </summary>
    internal unsafe static bool HasPolynomial(opencascade.od* self)
    {
        return *(Geom2d_Polynomial**)self != null;
    }

    internal unsafe static Geom2d_Polynomial* GetPolynomial(opencascade.od* self)
    {
        return *(Geom2d_Polynomial**)self;
    }

    internal unsafe static bool IsNullPolynomial(opencascade.od* self)
    {
        return *(Geom2d_Polynomial**)self == null;
    }

    internal unsafe static void ReleasePolynomial(opencascade.od* self)
    {
        eow(self);
    }

    internal unsafe static void ReleaseRecordTable(std.ny* self)
    {
        eox(self);
    }

    internal unsafe static void ReleaseHandleList(opencascade.hl* self)
    {
        eoz(self);
    }

    internal unsafe static void ReleaseCurveList(opencascade.oc* self)
    {
        epa(self);
    }

    internal unsafe static void ReleaseMeshNode(opencascade.mn* self)
    {
        epd(self);
    }

    internal unsafe static void ReleaseGeometryCache(opencascade.gk* self)
    {
        epe(self);
    }

    internal unsafe static void ReleaseObjectBase(opencascade.ob* self)
    {
        epf(self);
    }

    internal unsafe static void ReleaseKernelRecord(opencascade.kr* self)
    {
        epg(self);
    }

    /// <summary>
    /// Subtracts 40 bytes from the stored pointer to reach the TColStd_HArray1OfReal, so a stored
    /// 0x1000 gives 0xFD8. Zero is checked first so an empty handle stays null instead of wrapping
    /// to an address near the top of memory.
    /// </summary>
    internal unsafe static TColStd_HArray1OfReal* GetRealArrayBound(opencascade.hi* self)
    {
        ulong pointer = (ulong)(*(TColStd_HArray1OfReal**)self);
        return (TColStd_HArray1OfReal*)((pointer == 0L) ? 0 : (pointer - 40));
    }

    internal unsafe static void ReleaseBoundary(opencascade.bv* self)
    {
        eph(self);
    }

    internal unsafe static void ReleaseCacheHandle(opencascade.ca* self)
    {
        epi(self);
    }
}
