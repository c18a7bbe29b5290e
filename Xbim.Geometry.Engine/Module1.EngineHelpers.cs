/*
 * Helpers that work on native geometry-kernel handles, pointers and small buffers as raw memory.
 * The handle helpers treat the first 8 bytes of a handle as the address of the object it refers
 * to. GetPointer casts that address to the target type, and IsNullHandle and ClearHandle test it
 * or zero it. SwapHandles exchanges two addresses, while the plain AssignHandle and ReleaseHandle
 * overloads copy or read the address and pass any nonzero value to kee. The buffer helpers count
 * in 4-byte ints and share one count limit that keeps count times 4 inside a ulong; iqh chooses
 * htf, @new or null by byte size. Most other members forward to a single call, reinterpret a
 * pointer or return their argument, and a few convert mode flags, character values or a solid-set
 * volume.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Xbim.Common.Geometry;
using Xbim.Geometry;

internal partial class Module1
{
	/// <summary>
	/// Reads the stored address and passes it to kee only when it is nonzero, so an empty handle is
	/// left alone; the handle slot itself is not zeroed. Every ReleaseHandle overload below repeats
	/// this body for its own handle type.
	/// </summary>
	internal unsafe static void ReleaseHandle(opencascade.aba* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	/// <summary>
	/// Same nonzero check as the aba overload; a zero address means an empty handle and kee is
	/// skipped.
	/// </summary>
	internal unsafe static void ReleaseHandle(opencascade.abb* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	/// <summary>
	/// Forwards both pointers to inu and returns inu's result as is.
	/// </summary>
	internal unsafe static abc* ims(abc* e, abc* theOther)
	{
		return Module1.inu(e, theOther);
	}

	/// <summary>
	/// Reads the first 4 bytes of the object as an int; ivs and iwk make the same leading-int read
	/// for their types.
	/// </summary>
	internal unsafe static int imw(abc* e)
	{
		return *(int*)e;
	}

	internal unsafe static void ReleaseHandle(opencascade.abd* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	/// <summary>
	/// Same pattern: kee runs only for a nonzero stored address.
	/// </summary>
	internal unsafe static void ReleaseHandle(opencascade.abe* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.abf* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.abg* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.abh* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.abi* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.abj* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.jc* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	/// <summary>
	/// Returns e unchanged and never reads A_0, so the caller gets back whatever e already held.
	/// </summary>
	[SpecialName]
	internal unsafe static std.abk* inm(std.abk* e, std.abk* A_0)
	{
		return e;
	}

	/// <summary>
	/// Moves the stored address back by _Off elements of 4 bytes each; for _Off = 3 it drops by 12.
	/// A negative _Off moves it forward instead.
	/// </summary>
	internal unsafe static std.aax* inn(std.aax* e, long _Off)
	{
		*(long*)e = *(long*)e + _Off * -4L;
		return e;
	}

	/// <summary>
	/// Counterpart of inn: advances the stored address by _Off times 4 bytes, so _Off = 2 adds 8.
	/// </summary>
	internal unsafe static std.aax* ino(std.aax* e, long _Off)
	{
		*(long*)e = *(long*)e + _Off * 4L;
		return e;
	}

	/// <summary>
	/// Reinterprets the abm pointer as abk without reading memory; muf does the same.
	/// </summary>
	internal unsafe static std.abk* inp(std.abm* e)
	{
		return (std.abk*)e;
	}

	internal unsafe static std.abk* muf(std.abm* e)
	{
		return (std.abk*)e;
	}

	internal unsafe static void iny(std.aax* e, long _Off)
	{
	}

	/// <summary>
	/// Compares stored addresses, so two handles are equal only when they refer to the same object
	/// address, and two empty handles compare equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreEqualHandles(opencascade.ga* e, opencascade.ga* theHandle)
	{
		return *(long*)e == *(long*)theHandle;
	}

	/// <summary>
	/// Exact negation of AreEqualHandles.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreDifferentHandles(opencascade.ga* e, opencascade.ga* theHandle)
	{
		return *(long*)e != *(long*)theHandle;
	}

	/// <summary>
	/// These casts view a handle as dj so that GetPointer(dj*) can read its first 8 bytes as a
	/// Geom_Surface pointer; nothing is copied and kee is not called.
	/// </summary>
	internal unsafe static opencascade.dj* ioc(opencascade.iu* e)
	{
		return (opencascade.dj*)e;
	}

	internal unsafe static opencascade.dj* iod(opencascade.aba* e)
	{
		return (opencascade.dj*)e;
	}

	internal unsafe static opencascade.dj* ioe(opencascade.jc* e)
	{
		return (opencascade.dj*)e;
	}

	internal unsafe static opencascade.dj* iof(opencascade.abd* e)
	{
		return (opencascade.dj*)e;
	}

	internal unsafe static opencascade.dj* iog(opencascade.abh* e)
	{
		return (opencascade.dj*)e;
	}

	internal unsafe static std.abn* ioj(std.abn* _Val)
	{
		return _Val;
	}

	internal unsafe static int* iol(int* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void iom(std.abk* __unnamed000, int* _Ptr)
	{
	}

	internal unsafe static int* ion(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.abk* iop(std.abk* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchange: writes the pointer held at _New_val into _Val and returns the pointer _Val held
	/// before. For example, with old 0x10 and new 0x20, _Val becomes 0x20 and 0x10 is returned.
	/// </summary>
	internal unsafe static int* ioq(int** _Val, void** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (int*)num;
	}

	internal unsafe static void iov(int* _First, int* _Last, std.abk* _Al)
	{
	}

	/// <summary>
	/// Passes the stored address to imj only when it is nonzero.
	/// </summary>
	internal unsafe static void iow(std.abo* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.imj(num);
		}
	}

	/// <summary>
	/// Capacities above the shared limit make ioy call ipb before ipc. The limit is the largest
	/// count whose size in 4-byte elements still fits in a ulong. If ipb returns, ipc is still
	/// reached.
	/// </summary>
	internal unsafe static void ioy(std.dk* e, ulong _Newcapacity)
	{
		if (_Newcapacity > 4611686018427387903uL)
		{
			Module1.ipb();
		}
		Module1.ipc(e, _Newcapacity);
	}

	/// <summary>
	/// Single-argument inm: returns e unchanged.
	/// </summary>
	internal unsafe static std.abk* inm(std.abk* e)
	{
		return e;
	}

	/// <summary>
	/// Reads the address stored at the start of the handle; an empty handle yields null.
	/// </summary>
	internal unsafe static Geom_Surface* GetPointer(opencascade.dj* e)
	{
		return (Geom_Surface*)(*(long*)e);
	}

	internal unsafe static Standard_Type* GetPointer(opencascade.ga* e)
	{
		return (Standard_Type*)(*(long*)e);
	}

	/// <summary>
	/// Both return the same maximum element count that ioy, iqh and iqp check against.
	/// </summary>
	internal unsafe static ulong ipd(std.dk* e)
	{
		return 4611686018427387903uL;
	}

	internal unsafe static ulong ipe(std.abk* A_0)
	{
		return 4611686018427387903uL;
	}

	/// <summary>
	/// Dereferences _Val and returns the int pointer stored there; ipo and iqm read the same way.
	/// </summary>
	internal unsafe static int* ipg(int** _Val)
	{
		return (int*)(*(long*)_Val);
	}

	internal unsafe static int* iph(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.abk* ipk(std.abk* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int** ipl(int** _Arg)
	{
		return _Arg;
	}

	internal unsafe static int** ipm(int** _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* ipo(int** _It)
	{
		return (int*)(*(long*)_It);
	}

	/// <summary>
	/// Reads the count through the pointer and hands it to iqh, which checks it and allocates count
	/// times 4 bytes.
	/// </summary>
	internal unsafe static int* ipp(std.abk* _Al, ulong* _Count)
	{
		return Module1.iqh(_Al, (ulong)(*(long*)_Count));
	}

	internal unsafe static void iqd(std.abq* e)
	{
	}

	internal unsafe static int* iqh(std.abk* e, ulong _Count)
	{
		if (_Count > 4611686018427387903uL)
		{
			Module1.fwl();
		}
		ulong num = _Count * 4uL;
		void* where;
		if (num >= 4096L)
		{
			where = Module1.htf(num);
		}
		else if (num != 0L)
		{
			where = Module1.@new(num);
		}
		else
		{
			where = null;
		}
		return (int*)where;
	}

	/// <summary>
	/// Copies one int from e into _Obj; iqk and iqv copy the same way into _Ptr without reading
	/// their first argument.
	/// </summary>
	internal unsafe static void iqj(int* _Obj, int* e)
	{
		*_Obj = *e;
	}

	internal unsafe static void iqk(std.abk* __unnamed000, int* _Ptr, int* e)
	{
		*_Ptr = *e;
	}

	internal unsafe static int* iqm(int** _It)
	{
		return (int*)(*(long*)_It);
	}

	internal unsafe static int** iqn(int** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the byte size for _Count 4-byte elements after the same limit check iqh makes; for
	/// example, 10 gives 40.
	/// </summary>
	internal static ulong iqp(ulong _Count)
	{
		if (_Count > 4611686018427387903uL)
		{
			Module1.fwl();
		}
		return _Count * 4uL;
	}

	internal unsafe static int* iqs(int* _Val)
	{
		return _Val;
	}

	internal unsafe static int* iqu(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void iqv(std.abk* __unnamed000, int* _Ptr, int* e)
	{
		*_Ptr = *e;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, j.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, d.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Forwards the byte size to kct, and irp forwards an address to kcu. The pairs jab/jac,
	/// jak/jal, jam/jan, jao/jap, jaq/jar, jff/jfg, jfi/jfj, jhm/jhn and jmb/jmc forward in the
	/// same way.
	/// </summary>
	internal unsafe static void* iro(ulong theSize)
	{
		return Module1.kct(theSize);
	}

	internal unsafe static void irp(void* theAddress)
	{
		Module1.kcu(theAddress);
	}

	/// <summary>
	/// Calls hux on the plane viewed as a gp_Ax3, then returns the same plane pointer; the cast
	/// assumes the plane's data begins with that axis system.
	/// </summary>
	internal unsafe static gp_Pln* ijb(gp_Pln* e)
	{
		Module1.hux((gp_Ax3*)e);
		return e;
	}

	/// <summary>
	/// irv and irw both return the result of iyc, and irw ignores its argument. The pairs isd/ise,
	/// isl/ism, iss/ist and itg/ith work the same way with iyd, iye, iyf and iyg.
	/// </summary>
	internal unsafe static opencascade.ga* irv()
	{
		return Module1.iyc();
	}

	internal unsafe static opencascade.ga* irw(IMeshData_Shape* e)
	{
		return Module1.iyc();
	}

	internal unsafe static opencascade.ga* isd()
	{
		return Module1.iyd();
	}

	internal unsafe static opencascade.ga* ise(IMeshTools_ModelBuilder* e)
	{
		return Module1.iyd();
	}

	internal unsafe static opencascade.ga* isl()
	{
		return Module1.iye();
	}

	internal unsafe static opencascade.ga* ism(IMeshData_Model* e)
	{
		return Module1.iye();
	}

	internal unsafe static opencascade.ga* iss()
	{
		return Module1.iyf();
	}

	internal unsafe static opencascade.ga* ist(IMeshTools_ModelAlgo* e)
	{
		return Module1.iyf();
	}

	internal unsafe static opencascade.ga* itg()
	{
		return Module1.iyg();
	}

	internal unsafe static opencascade.ga* ith(IMeshTools_Context* e)
	{
		return Module1.iyg();
	}

	/// <summary>
	/// Constructs an XbimGeometryCreator without keeping it, then returns the static BooleanTimeOut
	/// as read after that constructor has run.
	/// </summary>
	internal static double Load()
	{
		new XbimGeometryCreator();
		return XbimGeometryCreator.BooleanTimeOut;
	}

	internal unsafe static Geom2d_Line* GetPointer(opencascade.aai* e)
	{
		return (Geom2d_Line*)(*(long*)e);
	}

	/// <summary>
	/// Copies the stored address from theHandle into e and passes it to kee when it is nonzero;
	/// whatever e held before is overwritten. Every handle-to-handle AssignHandle overload here
	/// shares this body.
	/// </summary>
	[SpecialName]
	internal unsafe static opencascade.abx* AssignHandle(opencascade.abx* e, opencascade.abx* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	[SpecialName]
	internal unsafe static opencascade.abz* AssignHandle(opencascade.abz* e, opencascade.abz* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	/// <summary>
	/// Reads the stored address as an IMeshTools_ModelAlgo pointer.
	/// </summary>
	internal unsafe static IMeshTools_ModelAlgo* GetPointer(opencascade.acb* e)
	{
		return (IMeshTools_ModelAlgo*)(*(long*)e);
	}

	/// <summary>
	/// A handle counts as empty exactly when its stored address is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullHandle(opencascade.acb* e)
	{
		return *(long*)e == 0L;
	}

	/// <summary>
	/// Zeroes the stored address without calling kee; IsNullHandle then returns true for this
	/// handle.
	/// </summary>
	internal unsafe static opencascade.acb* ClearHandle(opencascade.acb* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal unsafe static IMeshTools_ModelBuilder* GetPointer(opencascade.acc* e)
	{
		return (IMeshTools_ModelBuilder*)(*(long*)e);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullHandle(opencascade.acc* e)
	{
		return *(long*)e == 0L;
	}

	internal unsafe static opencascade.acc* ClearHandle(opencascade.acc* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Exchanges the two stored addresses without calling kee, so each object simply moves to the
	/// other handle; e is returned.
	/// </summary>
	internal unsafe static opencascade.abt* SwapHandles(opencascade.abt* e, opencascade.abt* theHandle)
	{
		Standard_Transient* num = (Standard_Transient*)(*(long*)e);
		*(long*)e = *(long*)theHandle;
		*(long*)theHandle = (long)num;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullHandle(opencascade.abt* e)
	{
		return *(long*)e == 0L;
	}

	/// <summary>
	/// Stores the raw pointer in the handle and passes it to kee only when it is not null; a null
	/// pointer leaves the handle empty.
	/// </summary>
	internal unsafe static opencascade.abt* AssignHandle(opencascade.abt* e, IMeshData_Model* thePtr)
	{
		*(long*)e = (long)thePtr;
		if (thePtr != null)
		{
			Module1.kee((Standard_Transient*)thePtr);
		}
		return e;
	}

	internal unsafe static opencascade.abt* ClearHandle(opencascade.abt* e)
	{
		*(long*)e = 0L;
		return e;
	}

	[SpecialName]
	internal unsafe static opencascade.acd* AssignHandle(opencascade.acd* e, opencascade.acd* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	[SpecialName]
	internal unsafe static opencascade.ace* AssignHandle(opencascade.ace* e, opencascade.ace* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	[SpecialName]
	internal unsafe static opencascade.acf* AssignHandle(opencascade.acf* e, opencascade.acf* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	[SpecialName]
	internal unsafe static opencascade.abr* AssignHandle(opencascade.abr* e, opencascade.abr* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	internal unsafe static opencascade.abr* ClearHandle(opencascade.abr* e)
	{
		*(long*)e = 0L;
		return e;
	}

	[SpecialName]
	internal unsafe static opencascade.ach* AssignHandle(opencascade.ach* e, opencascade.ach* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	[SpecialName]
	internal unsafe static opencascade.acj* AssignHandle(opencascade.acj* e, opencascade.acj* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	internal unsafe static sbyte* ivg(sbyte* _Val)
	{
		return _Val;
	}

	internal unsafe static void ReleaseHandle(opencascade.abx* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.abz* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	/// <summary>
	/// Forwards to ixb, in the same way that ims forwards to inu.
	/// </summary>
	internal unsafe static aca* ivo(aca* e, aca* theOther)
	{
		return Module1.ixb(e, theOther);
	}

	internal unsafe static int ivs(aca* e)
	{
		return *(int*)e;
	}

	internal unsafe static void ReleaseHandle(opencascade.abt* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.acd* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.ace* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.acf* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.abr* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.ach* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static int iwk(aci* e)
	{
		return *(int*)e;
	}

	internal unsafe static void ReleaseHandle(opencascade.acj* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	/// <summary>
	/// Hands the address read from theHandle to ixh instead of writing the slot directly.
	/// </summary>
	internal unsafe static opencascade.mr* AssignHandle(opencascade.mr* e, opencascade.mr* theHandle)
	{
		Module1.ixh(e, *(long*)theHandle);
		return e;
	}

	internal unsafe static opencascade.mr* ClearHandle(opencascade.mr* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Returns -1, the one value that iwt maps to 0.
	/// </summary>
	internal static int iws()
	{
		return -1;
	}

	/// <summary>
	/// Passes every value other than -1 through unchanged; for example, 65 stays 65 and -1 becomes
	/// 0.
	/// </summary>
	internal static int iwt(int _Meta)
	{
		int result;
		if (_Meta == -1)
		{
			result = 0;
		}
		else
		{
			result = _Meta;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool iwu(int _Left, int _Right)
	{
		return _Left == _Right;
	}

	/// <summary>
	/// Widens a signed char through byte, so negative values come out as 128 to 255; for example,
	/// -1 gives 255.
	/// </summary>
	internal static int iwv(sbyte _Ch)
	{
		return (byte)_Ch;
	}

	/// <summary>
	/// Narrows back to a signed char by keeping the low 8 bits; for example, 255 gives -1, undoing
	/// iwv.
	/// </summary>
	internal static sbyte iww(int _Meta)
	{
		return (sbyte)_Meta;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool iwx(sbyte _Left, sbyte _Right)
	{
		return _Left == _Right;
	}

	/// <summary>
	/// Hands the address read from theHandle to ixn.
	/// </summary>
	internal unsafe static opencascade.abr* ixg(opencascade.abr* e, opencascade.abr* theHandle)
	{
		Module1.ixn(e, *(long*)theHandle);
		return e;
	}

	/// <summary>
	/// Turns _Mode bits into another flag set. Bit 1 clear starts from 4, bit 2 clear adds 2, bit 8
	/// carries over as 8, and bit 4 becomes 16. Traced through: 0 gives 6, 1 gives 2, 3 gives 0, 7
	/// gives 16 and 8 gives 14.
	/// </summary>
	internal static int ixi(int _Mode)
	{
		int num = 0;
		int num2;
		if ((_Mode & 1) != 0)
		{
			num2 = num;
		}
		else
		{
			num2 = 4;
		}
		num = num2;
		if ((_Mode & 2) == 0)
		{
			num |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			num |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			num |= 16;
		}
		return num;
	}

	/// <summary>
	/// Returns f and never reads e.
	/// </summary>
	internal unsafe static std.qu* ixk(std.fr* e, std.qu* f)
	{
		return f;
	}

	/// <summary>
	/// Runs ixm on the node first, then frees its 24 bytes through delete only when bit 1 of A_0 is
	/// set. Otherwise only ixm has run and the memory stays allocated.
	/// </summary>
	internal unsafe static void* ixl(acg.Node* e, uint A_0)
	{
		Module1.ixm(e);
		if ((A_0 & 1u) != 0u)
		{
			Module1.delete(e, 24uL);
		}
		return e;
	}

	internal unsafe static void ReleaseHandle(opencascade.mr* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	/// <summary>
	/// These return the same results as irv, isd, isl, iss and itg.
	/// </summary>
	internal unsafe static opencascade.ga* ixp()
	{
		return Module1.iyc();
	}

	internal unsafe static opencascade.ga* ixq()
	{
		return Module1.iyd();
	}

	internal unsafe static opencascade.ga* ixr()
	{
		return Module1.iye();
	}

	internal unsafe static opencascade.ga* ixs()
	{
		return Module1.iyf();
	}

	internal unsafe static opencascade.ga* ixt()
	{
		return Module1.iyg();
	}

	internal unsafe static std.oe* ixw(std.oe* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns whichever slot holds the higher address, comparing as unsigned; on a tie it returns
	/// _Left.
	/// </summary>
	internal unsafe static sbyte** ixx(sbyte** _Left, sbyte** _Right)
	{
		sbyte** result;
		if ((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right))
		{
			result = _Left;
		}
		else
		{
			result = _Right;
		}
		return result;
	}

	internal static ulong ixy(ulong _Len)
	{
		return _Len;
	}

	internal unsafe static sbyte* iya(sbyte* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same raw-pointer pattern for a Geom2d_Line; the zy, adh and adc overloads that take raw
	/// pointers match it.
	/// </summary>
	internal unsafe static opencascade.aai* AssignHandle(opencascade.aai* e, Geom2d_Line* thePtr)
	{
		*(long*)e = (long)thePtr;
		if (thePtr != null)
		{
			Module1.kee((Standard_Transient*)thePtr);
		}
		return e;
	}

	internal unsafe static Geom2d_Curve* GetPointer(opencascade.df* e)
	{
		return (Geom2d_Curve*)(*(long*)e);
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, k.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Copies _Count bytes from _First2 to _First1 with memmove, so the two ranges may overlap, and
	/// returns the destination.
	/// </summary>
	internal unsafe static sbyte* izm(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		Module1.memmove(_First1, _First2, _Count);
		return _First1;
	}

	internal unsafe static std.qu* izp(std.qu* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, q.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void* jab(ulong theSize)
	{
		return Module1.kct(theSize);
	}

	internal unsafe static void jac(void* theAddress)
	{
		Module1.kcu(theAddress);
	}

	internal unsafe static void* jak(ulong theSize)
	{
		return Module1.kct(theSize);
	}

	internal unsafe static void jal(void* theAddress)
	{
		Module1.kcu(theAddress);
	}

	internal unsafe static void* jam(ulong theSize)
	{
		return Module1.kct(theSize);
	}

	internal unsafe static void jan(void* theAddress)
	{
		Module1.kcu(theAddress);
	}

	internal unsafe static void* jao(ulong theSize)
	{
		return Module1.kct(theSize);
	}

	internal unsafe static void jap(void* theAddress)
	{
		Module1.kcu(theAddress);
	}

	internal unsafe static void* jaq(ulong theSize)
	{
		return Module1.kct(theSize);
	}

	internal unsafe static void jar(void* theAddress)
	{
		Module1.kcu(theAddress);
	}

	/// <summary>
	/// Reads the stored address as an XbimProgressMonitor pointer.
	/// </summary>
	internal unsafe static XbimProgressMonitor* GetPointer(opencascade.adc* e)
	{
		return (XbimProgressMonitor*)(*(long*)e);
	}

	/// <summary>
	/// Stores the monitor pointer and passes it to kee when it is not null.
	/// </summary>
	internal unsafe static opencascade.adc* AssignHandle(opencascade.adc* e, XbimProgressMonitor* thePtr)
	{
		*(long*)e = (long)thePtr;
		if (thePtr != null)
		{
			Module1.kee((Standard_Transient*)thePtr);
		}
		return e;
	}

	internal unsafe static void ReleaseHandle(opencascade.adc* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	/// <summary>
	/// Reinterprets the adc handle as np; the stored address is not read.
	/// </summary>
	internal unsafe static opencascade.np* jbc(opencascade.adc* e)
	{
		return (opencascade.np*)e;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, ah.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Writes X into the first double of the vector and leaves the other components as they were;
	/// jbv does the same for gp_Vec.
	/// </summary>
	internal unsafe static void jbs(gp_Vec2d* e, double X)
	{
		*(double*)e = X;
	}

	internal unsafe static void jbv(gp_Vec* e, double X)
	{
		*(double*)e = X;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, ao.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Empty exactly when the stored address is zero, as for the other handle types.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullHandle(opencascade.iu* e)
	{
		return *(long*)e == 0L;
	}

	/// <summary>
	/// Same exchange as the abt SwapHandles: the addresses trade places and kee is not called.
	/// </summary>
	internal unsafe static opencascade.jg* SwapHandles(opencascade.jg* e, opencascade.jg* theHandle)
	{
		Standard_Transient* num = (Standard_Transient*)(*(long*)e);
		*(long*)e = *(long*)theHandle;
		*(long*)theHandle = (long)num;
		return e;
	}

	/// <summary>
	/// Reads the stored address as a Poly_Triangulation pointer; IsNullHandle below tests the same
	/// slot for zero.
	/// </summary>
	internal unsafe static Poly_Triangulation* GetPointer(opencascade.nc* e)
	{
		return (Poly_Triangulation*)(*(long*)e);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullHandle(opencascade.nc* e)
	{
		return *(long*)e == 0L;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, c.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, g.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, o.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void delete(void* A_0, void* A_1, o.__clr_placement_new_t A_2)
	{
	}

	internal unsafe static void* jff(ulong theSize)
	{
		return Module1.kct(theSize);
	}

	internal unsafe static void jfg(void* theAddress)
	{
		Module1.kcu(theAddress);
	}

	internal unsafe static void* jfi(ulong theSize)
	{
		return Module1.kct(theSize);
	}

	internal unsafe static void jfj(void* theAddress)
	{
		Module1.kcu(theAddress);
	}

	internal unsafe static void jfk(void* theAddress)
	{
		Module1.kcu(theAddress);
	}

	/// <summary>
	/// Passes the sequence, viewed as ln, together with the shape to gpb.
	/// </summary>
	internal unsafe static void jfm(TopTools_HSequenceOfShape* e, TopoDS_Shape* theItem)
	{
		Module1.gpb((ln*)e, theItem);
	}

	/// <summary>
	/// jfo, jfp and jga all return the result of jgb; jfp ignores its argument.
	/// </summary>
	internal unsafe static opencascade.ga* jfo()
	{
		return Module1.jgb();
	}

	internal unsafe static opencascade.ga* jfp(TopTools_HSequenceOfShape* e)
	{
		return Module1.jgb();
	}

	/// <summary>
	/// Runs gdd on the shell viewed as a TopoDS_Shape, then frees it only when bit 1 of A_0 is set.
	/// With bit 4 also set it goes through delete with 24 bytes, otherwise through kcu. So A_0 = 0
	/// keeps the memory, 1 uses kcu and 5 uses delete.
	/// </summary>
	internal unsafe static void* jfs(TopoDS_Shell* e, uint A_0)
	{
		Module1.gdd((TopoDS_Shape*)e);
		if ((A_0 & 1u) != 0u)
		{
			if ((A_0 & 4u) != 0u)
			{
				Module1.delete(e, 24uL);
			}
			else
			{
				Module1.kcu(e);
			}
		}
		return e;
	}

	/// <summary>
	/// Subtracts 48 from a nonzero stored address to get the sequence pointer; for example, 0x1000
	/// gives 0xFD0. A zero stays zero, so an empty handle yields null instead of an address wrapped
	/// below zero.
	/// </summary>
	internal unsafe static TopTools_HSequenceOfShape* jfx(opencascade.lm* e)
	{
		ulong num = (ulong)(*(long*)e);
		ulong num2;
		if (num != 0L)
		{
			num2 = num - 48uL;
		}
		else
		{
			num2 = 0uL;
		}
		return (TopTools_HSequenceOfShape*)num2;
	}

	internal unsafe static opencascade.ga* jga()
	{
		return Module1.jgb();
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, n.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void delete(void* A_0, void* A_1, n.__clr_placement_new_t A_2)
	{
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, ab.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void delete(void* A_0, void* A_1, ab.__clr_placement_new_t A_2)
	{
	}

	internal unsafe static void* jhm(ulong theSize)
	{
		return Module1.kct(theSize);
	}

	internal unsafe static void jhn(void* theAddress)
	{
		Module1.kcu(theAddress);
	}

	/// <summary>
	/// These casts view the start of an axis system or plane as a gp_Ax1 or gp_Pnt; no data is
	/// copied.
	/// </summary>
	internal unsafe static gp_Ax1* jho(gp_Ax3* e)
	{
		return (gp_Ax1*)e;
	}

	internal unsafe static gp_Pnt* jhp(gp_Ax3* e)
	{
		return (gp_Pnt*)e;
	}

	internal unsafe static gp_Ax1* jhr(gp_Pln* e)
	{
		return (gp_Ax1*)e;
	}

	internal unsafe static gp_Pnt* jhs(gp_Pln* e)
	{
		return (gp_Pnt*)e;
	}

	/// <summary>
	/// Calls kpp on the builder with false, false and a tolerance of 1E-06.
	/// </summary>
	internal unsafe static void jht(BRepOffsetAPI_ThruSections* e)
	{
		Module1.kpp(e, false, false, 1E-06);
	}

	/// <summary>
	/// Same teardown as jfs but for a solid: gdd runs first, then delete with 24 bytes when bits 1
	/// and 4 are set, kcu when only bit 1 is set, and nothing further otherwise.
	/// </summary>
	internal unsafe static void* jii(TopoDS_Solid* e, uint A_0)
	{
		Module1.gdd((TopoDS_Shape*)e);
		if ((A_0 & 1u) != 0u)
		{
			if ((A_0 & 4u) != 0u)
			{
				Module1.delete(e, 24uL);
			}
			else
			{
				Module1.kcu(e);
			}
		}
		return e;
	}

	/// <summary>
	/// Forwards to jip with the wedge viewed as BRepPrim_GWedge.
	/// </summary>
	internal unsafe static void jio(BRepPrim_Wedge* e)
	{
		Module1.jip((BRepPrim_GWedge*)e);
	}

	/// <summary>
	/// Forwards to gjm with the maker viewed as BRepBuilderAPI_MakeShape.
	/// </summary>
	internal unsafe static void jir(BRepPrimAPI_MakeOneAxis* e)
	{
		Module1.gjm((BRepBuilderAPI_MakeShape*)e);
	}

	/// <summary>
	/// Sphere, cylinder and cone all go through jit using their BRepPrim_Revolution view.
	/// </summary>
	internal unsafe static void jis(BRepPrim_Sphere* e)
	{
		Module1.jit((BRepPrim_Revolution*)e);
	}

	internal unsafe static void jiv(BRepPrim_Cylinder* e)
	{
		Module1.jit((BRepPrim_Revolution*)e);
	}

	internal unsafe static void jix(BRepPrim_Cone* e)
	{
		Module1.jit((BRepPrim_Revolution*)e);
	}

	internal unsafe static BRepAdaptor_HSurface* GetPointer(opencascade.adh* e)
	{
		return (BRepAdaptor_HSurface*)(*(long*)e);
	}

	[SpecialName]
	internal unsafe static opencascade.adh* AssignHandle(opencascade.adh* e, opencascade.adh* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	/// <summary>
	/// Stores the raw surface pointer and passes it to kee when it is not null.
	/// </summary>
	internal unsafe static opencascade.adh* AssignHandle(opencascade.adh* e, BRepAdaptor_HSurface* thePtr)
	{
		*(long*)e = (long)thePtr;
		if (thePtr != null)
		{
			Module1.kee((Standard_Transient*)thePtr);
		}
		return e;
	}

	[SpecialName]
	internal unsafe static opencascade.zr* AssignHandle(opencascade.zr* e, opencascade.zr* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	[SpecialName]
	internal unsafe static opencascade.adi* AssignHandle(opencascade.adi* e, opencascade.adi* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	/// <summary>
	/// Each of these reads the stored address as a ShapeFix_Wire, ShapeFix_Face, ShapeFix_Shell or
	/// ShapeFix_Solid pointer.
	/// </summary>
	internal unsafe static ShapeFix_Wire* GetPointer(opencascade.gk* e)
	{
		return (ShapeFix_Wire*)(*(long*)e);
	}

	internal unsafe static ShapeFix_Face* GetPointer(opencascade.gj* e)
	{
		return (ShapeFix_Face*)(*(long*)e);
	}

	internal unsafe static ShapeFix_Shell* GetPointer(opencascade.gi* e)
	{
		return (ShapeFix_Shell*)(*(long*)e);
	}

	internal unsafe static ShapeFix_Solid* GetPointer(opencascade.lr* e)
	{
		return (ShapeFix_Solid*)(*(long*)e);
	}

	/// <summary>
	/// Stores the circle pointer and passes it to kee when it is not null.
	/// </summary>
	internal unsafe static opencascade.zy* AssignHandle(opencascade.zy* e, Geom_Circle* thePtr)
	{
		*(long*)e = (long)thePtr;
		if (thePtr != null)
		{
			Module1.kee((Standard_Transient*)thePtr);
		}
		return e;
	}

	/// <summary>
	/// kee runs only for a nonzero stored address, as in every ReleaseHandle overload.
	/// </summary>
	internal unsafe static void ReleaseHandle(opencascade.adh* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.zr* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void ReleaseHandle(opencascade.adi* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, w.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void delete(void* A_0, void* A_1, w.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// jla, jlb and jlm return the result of jln; jlb ignores its argument.
	/// </summary>
	internal unsafe static opencascade.ga* jla()
	{
		return Module1.jln();
	}

	internal unsafe static opencascade.ga* jlb(Standard_NotImplemented* e)
	{
		return Module1.jln();
	}

	/// <summary>
	/// Passes the exception to kdu viewed as a Standard_Failure.
	/// </summary>
	internal unsafe static void jld(Standard_NotImplemented* e)
	{
		Module1.kdu((Standard_Failure*)e);
	}

	/// <summary>
	/// Returns the Volume of an XbimSolidSet. Any other implementation, and null, give -1.0 as a
	/// marker instead of a computed volume.
	/// </summary>
	internal static double jlh(IXbimSolidSet set)
	{
		XbimSolidSet solidSet = set as XbimSolidSet;
		if (solidSet != null)
		{
			return solidSet.Volume;
		}
		return -1.0;
	}

	[SpecialName]
	internal unsafe static opencascade.adl* AssignHandle(opencascade.adl* e, opencascade.adl* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	[SpecialName]
	internal unsafe static opencascade.adx* AssignHandle(opencascade.adx* e, opencascade.adx* theHandle)
	{
		long num = *(long*)theHandle;
		*(long*)e = num;
		if (num != 0L)
		{
			Module1.kee(num);
		}
		return e;
	}

	internal unsafe static void ReleaseHandle(opencascade.adl* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	/// <summary>
	/// Same nonzero check before kee as the other ReleaseHandle overloads.
	/// </summary>
	internal unsafe static void ReleaseHandle(opencascade.adx* e)
	{
		ulong num = (ulong)(*(long*)e);
		if (num != 0L)
		{
			Module1.kee(num);
		}
	}

	internal unsafe static opencascade.ga* jlm()
	{
		return Module1.jln();
	}

	internal unsafe static void* @new(ulong __unnamed000, void* _Where, aj.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void delete(void* A_0, void* A_1, aj.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Last allocation pair: jmb forwards the size to kct and jmc forwards the address to kcu.
	/// </summary>
	internal unsafe static void* jmb(ulong theSize)
	{
		return Module1.kct(theSize);
	}

	internal unsafe static void jmc(void* theAddress)
	{
		Module1.kcu(theAddress);
	}
}
