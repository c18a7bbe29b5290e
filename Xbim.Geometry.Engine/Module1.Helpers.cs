/*
 * Gives managed code direct access to native objects through raw pointers: reading 8-byte pointer
 * or handle fields, 4-byte integer and 8-byte double fields, and releasing or assigning those
 * fields. Most members treat the first 8 bytes of the pointed-to struct as a pointer value; the
 * ReleaseHandle overloads pass a nonzero value to kee, and the AssignHandle overloads pass it to a
 * per-type routine or store it themselves. The rest are reinterpreting casts, forwarders for
 * equality and hashing, destructor-style routines driven by flag bits, and allocators. All
 * allocators share one rule: 4096 bytes or more go to htf, any other nonzero size to @new, and
 * zero yields null.
 */
using opencascade;
using std;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

partial class Module1
{
    internal static unsafe qp* AssignHandle(qp* this_, qp* theHandle)
    {
        // Only the 8-byte value stored at theHandle reaches hlb, not the pointer itself. Returning
        // this_ lets the call be used as an expression, as an assignment operator can be.
        hlb(this_, *(long*)theHandle);
        return this_;
    }

    internal static unsafe void ReleaseHandle(kv* this_)
    {
        // The signed 8-byte field is reinterpreted as unsigned without changing its bits, so only
        // an all-zero field counts as empty.
        var handle = (ulong)*(long*)this_;
        // An empty field skips kee, so releasing an empty field does nothing. The field is never
        // cleared afterwards, so calling again with the same nonzero value reaches kee a second
        // time. The ReleaseHandle overloads that follow repeat this body for other pointer types.
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(kw* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    /// <summary>
    /// Same assignment pattern as the AssignHandle above, routed through hlc.
    /// </summary>
    internal static unsafe kw* AssignHandle(kw* this_, kw* theHandle)
    {
        // This uses the same pattern as AssignHandle(qp*) but calls hlc; each AssignHandle
        // overload calls its own routine, such as hlb, hlc, hld, hle, hls, hlt, hoi or hoj.
        hlc(this_, *(long*)theHandle);
        return this_;
    }

    internal static unsafe void ReleaseHandle(kx* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe kx* AssignHandle(kx* this_, kx* theHandle)
    {
        hld(this_, *(long*)theHandle);
        return this_;
    }

    internal static unsafe void ReleaseHandle(ky* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe ky* AssignHandle(ky* this_, ky* theHandle)
    {
        hle(this_, *(long*)theHandle);
        return this_;
    }

    internal static unsafe void ReleaseHandle(kz* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(la* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe gq* hct(gq* this_, gq* theOther)
    {
        // Forwards both pointers unchanged to hlg and returns whatever pointer hlg gives back.
        return hlg(this_, theOther);
    }

    internal static unsafe int hcx(gq* this_)
    {
        // Reads the first 4 bytes of the struct as an int; hfw, hgg, hgl and hgq read the same
        // leading int from their own types.
        return *(int*)this_;
    }

    internal static unsafe void ReleaseHandle(lc* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(ld* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(le* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(lf* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(li* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(gl* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(ll* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(lm* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(lo* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(gm* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(gk* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(gj* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(gi* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(lr* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(ls* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(lt* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(lu* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(lv* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(lx* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(hf* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(me* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mf* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mg* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mi* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mj* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mk* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(ml* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mm* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mn* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mo* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mp* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mq* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(gn* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mt* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe int hfw(gs* this_)
    {
        return *(int*)this_;
    }

    internal static unsafe void ReleaseHandle(my* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(mz* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(gh* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(na* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe int hgg(dm* this_)
    {
        return *(int*)this_;
    }

    internal static unsafe void ReleaseHandle(nc* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(nd* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe int hgl(ne* this_)
    {
        return *(int*)this_;
    }

    internal static unsafe void ReleaseHandle(nf* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe int hgq(ge* this_)
    {
        return *(int*)this_;
    }

    internal static unsafe void ReleaseHandle(ng* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(nh* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(ni* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(df* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe df* AssignHandle(df* this_, df* theHandle)
    {
        // As with the other routed overloads, this_ is returned even though hls does the work, so
        // the result always equals the first argument.
        hls(this_, *(long*)theHandle);
        return this_;
    }

    internal static unsafe void ReleaseHandle(nj* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(de* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(nk* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(dj* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(dd* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe dd* AssignHandle(dd* this_, dd* theHandle)
    {
        hlt(this_, *(long*)theHandle);
        return this_;
    }

    internal static unsafe void ReleaseHandle(np* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(gd* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(ns* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(nt* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(nu* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(gc* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(nv* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(nw* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(ob* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(oc* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(od* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(oh* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(oi* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(ga* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    internal static unsafe void ReleaseHandle(oj* this_)
    {
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    /// <summary>
    /// A pure reinterpretation with no offset: the returned qt* has the same address as the gb*
    /// passed in. mts does exactly the same.
    /// </summary>
    internal static unsafe qt* hig(gb* this_)
    {
        return (qt*)this_;
    }

    /// <summary>
    /// The body is empty, so calling this has no effect on the pointed-to data; hip, hlw, hma, hme,
    /// hmh, hqh and hql are likewise empty.
    /// </summary>
    internal static unsafe void hij(qf._Bxty* this_)
    {
    }

    /// <summary>
    /// Returns the same address retyped as qu*; mtt is identical, and hmd and mtw do the same for
    /// qc*.
    /// </summary>
    internal static unsafe qu* hil(fr* this_)
    {
        return (qu*)this_;
    }

    internal static unsafe qu* mtt(fr* this_)
    {
        return (qu*)this_;
    }

    internal static unsafe void hip(qg._Bxty* this_)
    {
    }

    /// <summary>
    /// Ignores _Al and returns this_ unchanged; hjb, hmc and hnb follow the same pattern.
    /// </summary>
    internal static unsafe qu* hir(qu* this_, qu* _Al)
    {
        return this_;
    }

    internal static unsafe ulong* hit(ulong* _Left, ulong* _Right)
    {
        // Returns the pointer to the larger of the two unsigned 8-byte values, with ties going to
        // _Left. For example, 5 and 5 return _Left, and 3 and 9 return _Right.
        return (ulong)*(long*)_Left >= (ulong)*(long*)_Right ? _Left : _Right;
    }

    internal static unsafe void* hix(TopoDS_Shape* this_, uint A_0)
    {
        // gdd runs on every call, whatever the flags, before any memory is freed.
        gdd(this_);
        // Bit 0 of A_0 chooses whether the storage is freed at all, and bit 2 chooses how. A_0 = 0
        // only runs gdd; A_0 = 1 also calls kcu; A_0 = 5 (bits 0 and 2) calls delete with size 24
        // instead.
        if ((A_0 & 1) != 0)
        {
            if ((A_0 & 4) == 0)
                kcu(this_);
            else
                delete(this_, 24);
        }

        // this_ is returned even when it was freed, so callers must not dereference the result
        // after a freeing call.
        return this_;
    }

    [SpecialName]
    internal static unsafe qu* hjb(qu* this_, qu* A_0)
    {
        return this_;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hjy(ln.Iterator* this_, ln.Iterator* theOther)
    {
        // Two iterators compare equal only when their first 8-byte fields hold the same value; no
        // other state is examined.
        return *(long*)this_ == *(long*)theOther;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hjz(ln.Iterator* this_)
    {
        // Returns true when the first 8-byte field is nonzero. An iterator whose field is zero
        // reports false here.
        return *(long*)this_ != 0L;
    }

    internal static unsafe ik* AssignHandle(ik* this_, ik* theHandle)
    {
        hoi(this_, *(long*)theHandle);
        return this_;
    }

    internal static unsafe ir* AssignHandle(ir* this_, ir* theHandle)
    {
        hoj(this_, *(long*)theHandle);
        return this_;
    }

    internal static unsafe qt* hlv(qb* this_)
    {
        return (qt*)this_;
    }

    internal static unsafe qt* mts(gb* this_)
    {
        return (qt*)this_;
    }

    /// <summary>
    /// Takes two gb pointers but touches neither, so the call leaves both unchanged.
    /// </summary>
    internal static unsafe void hlw(gb* _Left, gb* _Right)
    {
    }

    internal static unsafe void hma(qf* this_)
    {
    }

    internal static unsafe qt* hmc(qt* this_, qt* _Al)
    {
        return this_;
    }

    internal static unsafe qu* hmd(qc* this_)
    {
        return (qu*)this_;
    }

    internal static unsafe qu* mtw(qc* this_)
    {
        return (qu*)this_;
    }

    internal static unsafe void hme(fr* _Left, fr* _Right)
    {
    }

    internal static unsafe void hmh(qg* this_)
    {
    }

    /// <summary>
    /// Copies one byte from _Right into _Left; hmk below does the same for one 16-bit char unit.
    /// </summary>
    internal static unsafe void hmj(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void hmk(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    internal static unsafe void* hmq(hc.Cell* this_, uint A_0)
    {
        // The cleanup in gxw runs first. Storage is released with size 64 only when bit 0 of A_0
        // is set, so A_0 = 0 leaves the cell allocated, while A_0 = 1 frees it.
        gxw(this_);
        if ((A_0 & 1) != 0) delete(this_, 64);

        return this_;
    }

    internal static unsafe void* hmz(ij.Node* this_, uint A_0)
    {
        // This follows the same order as hmq, cleanup before delete, but uses hnp and a size of
        // 24; hna below does the same with hnq.
        hnp(this_);
        if ((A_0 & 1) != 0) delete(this_, 24);

        return this_;
    }

    internal static unsafe void* hna(iq.Node* this_, uint A_0)
    {
        hnq(this_);
        if ((A_0 & 1) != 0) delete(this_, 24);

        return this_;
    }

    [SpecialName]
    internal static unsafe qt* hnb(qt* this_, qt* A_0)
    {
        return this_;
    }

    internal static unsafe void hnw(BRepFill_FaceAndOrder* this_)
    {
        // Retypes the struct as a TopoDS_Shape and runs the same gdd step that hix begins with, so
        // the shape part is assumed to sit at offset zero.
        gdd((TopoDS_Shape*)this_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hoc(hc.Cell* theKey1, hc.Cell* theKey2)
    {
        // hoc/hod, hqt/hqu and IsEqual/OCC_HashCode are three equality and hash pairs for hc.Cell
        // that behave identically: each forwards to hri for equality and to hrh for the hash.
        return hri(theKey1, theKey2);
    }

    internal static unsafe int hod(hc.Cell* theKey, int theUpperBound)
    {
        return hrh(theKey, theUpperBound);
    }

    internal static unsafe void ReleaseHandle(qp* this_)
    {
        // This is the release counterpart of AssignHandle(qp*) at the top, and it follows the same
        // zero check.
        var handle = (ulong)*(long*)this_;
        if (handle != 0uL)
        {
            kee(handle);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandle(hf* this_)
    {
        // Checks the same 8-byte field that ReleaseHandle(hf*) reads, so a field reported as a
        // null handle is one that ReleaseHandle skips.
        return *(long*)this_ == 0L;
    }

    internal static unsafe gc* guk(gc* this_, NCollection_BaseAllocator* thePtr)
    {
        // Passes the allocator retyped as Standard_Transient to hhu and returns this_ so the call
        // can be used as an expression.
        hhu(this_, (Standard_Transient*)thePtr);
        return this_;
    }

    internal static unsafe qt* mtv(qb* this_)
    {
        return (qt*)this_;
    }

    internal static int hov(int theValue, int theMask, int theUpperBound)
    {
        // Keeps the masked bits, reduces them modulo the bound and shifts the result to start at
        // 1. For example, value 13, mask 7, bound 4 gives 13 & 7 = 5, then 5 % 4 = 1, then 2. A
        // bound of 0 throws DivideByZeroException.
        return (theValue & theMask) % theUpperBound + 1;
    }

    internal static unsafe oj* hoy(oj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ga* hoz()
    {
        // hoz through hpq, and hph to hpj, each return the result of one matching parameterless hr
        // function, with no work of their own.
        return hro();
    }

    internal static unsafe ga* hpa()
    {
        return hrp();
    }

    internal static unsafe ga* hpb()
    {
        return hrq();
    }

    internal static unsafe ga* hpc()
    {
        return hrr();
    }

    internal static unsafe ga* hpd()
    {
        return hrs();
    }

    internal static unsafe ga* hpe()
    {
        return hrt();
    }

    internal static unsafe ga* hpf()
    {
        return hru();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqualHandles(nt* this_, nt* theHandle)
    {
        // Two handles are equal only when their stored 8-byte values match, so two distinct
        // objects can never compare equal here.
        return *(long*)this_ == *(long*)theHandle;
    }

    internal static unsafe ga* hph()
    {
        return hrv();
    }

    internal static unsafe ga* hpi()
    {
        return hrw();
    }

    internal static unsafe ga* hpj()
    {
        return hrx();
    }

    internal static unsafe nt* hpk(mp* this_)
    {
        // hpk through hpo reinterpret mp, mo, mn, ml and mf pointers as nt* at the same address,
        // which lets GetPointer(nt*) and AreEqualHandles read them.
        return (nt*)this_;
    }

    internal static unsafe nt* hpl(mo* this_)
    {
        return (nt*)this_;
    }

    internal static unsafe nt* hpm(mn* this_)
    {
        return (nt*)this_;
    }

    internal static unsafe nt* hpn(ml* this_)
    {
        return (nt*)this_;
    }

    internal static unsafe nt* hpo(mf* this_)
    {
        return (nt*)this_;
    }

    internal static unsafe ga* hpp()
    {
        return hry();
    }

    internal static unsafe ga* hpq()
    {
        return hrz();
    }

    internal static unsafe TopoDS_Shape* hpt(hd* this_)
    {
        // Dereferences the first 8 bytes as an address and steps 8 bytes past it to find the
        // shape. No null check is made, so the stored address must be nonzero. hqx does the same.
        return (TopoDS_Shape*)((byte*)(*(long*)this_) + 8);
    }

    internal static unsafe TopoDS_Shape* hpu(hg* this_)
    {
        // This works like hpt but with a 16-byte offset; hqw uses the same 16-byte step from an
        // iterator's stored address.
        return (TopoDS_Shape*)((byte*)(*(long*)this_) + 16);
    }

    internal static unsafe void hpv(Standard_Transient** _Left, Standard_Transient** _Right)
    {
        // Swaps the two stored pointers through a temporary; if both arguments point to the same
        // slot, its value is unchanged.
        Standard_Transient* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe sbyte* hpw(qu* this_, ulong* _Count)
    {
        // The count is read through a pointer and used directly as a byte size. For example, 10
        // goes to @new(10), 5000 goes to htf(5000) and 0 returns null. hrg and hsn apply the same
        // rule to a count passed by value.
        var count = (ulong)*(long*)_Count;
        return (sbyte*)(count >= 4096 ? htf(count) :
            count != 0 ? @new(count) : null);
    }

    internal static unsafe sbyte* hpx(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe ulong* hpy(ulong* _Left, ulong* _Right)
    {
        // Returns the pointer to the smaller value, with ties going to _Left. For example, 7 and 7
        // return _Left, and 9 and 3 return _Right. This mirrors hit, which picks the larger.
        return (ulong)*(long*)_Right >= (ulong)*(long*)_Left ? _Left : _Right;
    }

    internal static unsafe qt* hpz(qt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe qu* hqb(qu* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hqf(int* theKey1, int* theKey2)
    {
        // Keys are equal only when the ints they point to are identical.
        return *theKey1 == *theKey2;
    }

    internal static unsafe int hqg(int* theKey, int theUpperBound)
    {
        // Clearing the sign bit keeps the remainder non-negative for any key, so a positive bound
        // gives a result from 1 to theUpperBound. For example, a key of -1 becomes 2147483647,
        // which modulo 10 is 7, giving 8.
        return (*theKey & 0x7FFFFFFF) % theUpperBound + 1;
    }

    internal static unsafe void hqh(char** _Obj)
    {
    }

    /// <summary>
    /// Copies the 8-byte pointer value from _Val into _Obj, so both slots then point at the same
    /// characters. hqm, hse and hsh do the same copy.
    /// </summary>
    internal static unsafe void hqi(char** _Obj, char** _Val)
    {
        *(long*)_Obj = *(long*)_Val;
    }

    internal static unsafe char* hqk(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void hql(sbyte** _Obj)
    {
    }

    internal static unsafe void hqm(sbyte** _Obj, sbyte** _Val)
    {
        *(long*)_Obj = *(long*)_Val;
    }

    internal static unsafe gc* hqo(hf* this_)
    {
        return (gc*)this_;
    }

    internal static unsafe qf* hqp(qf* _Val)
    {
        return _Val;
    }

    internal static unsafe qf* hqq(qf* _Val)
    {
        return _Val;
    }

    internal static unsafe qg* hqr(qg* _Val)
    {
        return _Val;
    }

    internal static unsafe qg* hqs(qg* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hqt(hc.Cell* theKey1, hc.Cell* theKey2)
    {
        return hri(theKey1, theKey2);
    }

    internal static unsafe int hqu(hc.Cell* theKey, int theUpperBound)
    {
        return hrh(theKey, theUpperBound);
    }

    internal static unsafe void hqv(int** thePtr)
    {
        // The pointer is passed to kcu first and only then set to zero, so later code sees a null
        // slot rather than the old address.
        kcu(*thePtr);
        *(long*)thePtr = 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(hc.Cell* aCell1, hc.Cell* aCell2)
    {
        return hri(aCell1, aCell2);
    }

    internal static unsafe int OCC_HashCode(hc.Cell* theCell, int theUpperBound)
    {
        return hrh(theCell, theUpperBound);
    }

    internal static unsafe TopoDS_Shape* hqw(ln.Iterator* this_)
    {
        return (TopoDS_Shape*)((byte*)(*(long*)this_) + 16);
    }

    internal static unsafe ko* AssignHandle(ko* this_, Geom_Line* thePtr)
    {
        *(long*)this_ = (long)thePtr;
        // The raw pointer is stored before kee is called, and kee is called only for a non-null
        // pointer, so assigning null just stores zero.
        if (thePtr != null)
            kee((Standard_Transient*)thePtr);

        return this_;
    }

    internal static unsafe TopoDS_Shape* hqx(mv* this_)
    {
        return (TopoDS_Shape*)((byte*)(*(long*)this_) + 8);
    }

    internal static unsafe Geom_Curve* GetPointer(dd* this_)
    {
        // Returns the stored 8-byte value retyped as a Geom_Curve pointer; nothing is added, and a
        // zero field yields null.
        return (Geom_Curve*)*(long*)this_;
    }

    internal static unsafe TopoDS_TShape* GetPointer(nt* this_)
    {
        // This works like the Geom_Curve overload above: the stored value is returned as a
        // TopoDS_TShape pointer.
        return (TopoDS_TShape*)*(long*)this_;
    }

    internal static unsafe ulong hrb(gb* this_)
    {
        // Returns a fixed constant no matter what this_ points to; hre, hrk and hrm likewise
        // return fixed values and ignore their arguments.
        return 0x7FFFFFFFFFFFFFFE;
    }

    internal static unsafe ulong hre(fr* this_)
    {
        return 0x7FFFFFFFFFFFFFFF;
    }

    internal static unsafe sbyte* hrg(qu* this_, ulong _Count)
    {
        return (sbyte*)(_Count >= 4096 ? htf(_Count) :
            _Count != 0 ? @new(_Count) : null);
    }

    internal static unsafe qu* hjb(qu* this_)
    {
        return this_;
    }

    internal static unsafe ulong hrk(qt* A_0)
    {
        return 0x7FFFFFFFFFFFFFFF;
    }

    internal static unsafe ulong hrm(qu* A_0)
    {
        // This is the largest ulong value, in contrast to the signed maximum returned by hre and
        // hrk.
        return 18446744073709551615;
    }

    internal static unsafe TopoDS_Shell* hsa(TopoDS_Shell* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Standard_Transient** hsb(Standard_Transient** _Arg)
    {
        return _Arg;
    }

    internal static unsafe qt* hsc(qt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* hsd(qt* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = *(long*)_Capacity + 1;
        char* _Result = hti(_Al, (ulong)*(long*)_Capacity);
        *(long*)_Capacity = *(long*)_Capacity + -1;
        return _Result;
    }

    internal static unsafe void hse(char** _Obj, char** _Val)
    {
        *(long*)_Obj = *(long*)_Val;
    }

    internal static unsafe qu* hsf(qu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte* hsg(qu* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = *(long*)_Capacity + 1;
        ulong count = (ulong)*(long*)_Capacity;
        var memory = count >= 4096 ? htf(count) :
            count != 0 ? @new(count) : null;
        *(long*)_Capacity = *(long*)_Capacity + -1;
        return (sbyte*)memory;
    }

    internal static unsafe void hsh(sbyte** _Obj, sbyte** _Val)
    {
        *(long*)_Obj = *(long*)_Val;
    }

    internal static unsafe char** hsi(char** _Val)
    {
        return _Val;
    }

    internal static unsafe char** hsj(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** hsk(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte** hsl(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static ulong hsm(ulong _Count)
    {
        return _Count;
    }

    internal static unsafe void* hsn(ulong _Bytes)
    {
        // This holds the shared allocation rule in one place: sizes of 4096 or more go to htf,
        // smaller nonzero sizes to @new, and zero gives null without allocating.
        return _Bytes >= 4096 ? htf(_Bytes) :
            _Bytes != 0 ? @new(_Bytes) : null;
    }

    internal static unsafe char* htc(qt* _Al, ulong* _Count)
    {
        // The count is read through the pointer and passed to hti as a number of chars, not bytes,
        // so hti does the doubling.
        return hti(_Al, (ulong)*(long*)_Count);
    }

    internal static unsafe char** htd(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** hte(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* hti(qt* this_, ulong _Count)
    {
        // Counts above this bound are sent to fwl before the doubling. Any count up to the bound
        // doubles without wrapping past 64 bits.
        if (_Count > 0x7FFFFFFFFFFFFFFF)
            fwl();
        // Each char takes 2 bytes, so a count of 2048 gives 4096 bytes, which is routed to htf,
        // while 2047 gives 4094 bytes, which goes to @new.
        var size = _Count * 2;
        return (char*)(size >= 4096 ? htf(size) :
            size != 0 ? @new(size) : null);
    }

    internal static ulong htj(ulong _Count)
    {
        if (_Count > 0x7FFFFFFFFFFFFFFF)
            fwl();
        // This returns the same doubled byte count that hti computes, without allocating anything.
        return _Count * 2;
    }

    internal static unsafe void* @new(ulong _Bytes, void* _Where, am.__clr_placement_new_t arg2)
    {
        // Placement form: it ignores _Bytes and returns the address it was given, so no memory is
        // allocated.
        return _Where;
    }

    internal static double abs(double _Xx)
    {
        return Math.Abs(_Xx);
    }

    internal static double RealLast()
    {
        // Returns double.MaxValue, the largest finite double.
        return double.MaxValue;
    }

    internal static unsafe void htz(gp_Pnt* this_, double X)
    {
        *(double*)this_ = X;
    }

    internal static unsafe double huc(gp_Pnt* this_)
    {
        return *(double*)this_;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool huf(gp_Pnt* this_, gp_Pnt* Other, double LinearTolerance)
    {
        // The comparison is inclusive, so a hug result exactly equal to LinearTolerance counts as
        // a match. A negative tolerance matches only when hug returns a value at or below it.
        return hug(this_, Other) <= LinearTolerance;
    }

    internal static unsafe gp_Pnt* huq(gp_Ax1* this_)
    {
        // Returns the axis address retyped as a point, so the point is assumed to be the first
        // member; hus does the same from gp_Ax2 to gp_Ax1.
        return (gp_Pnt*)this_;
    }

    internal static unsafe gp_Ax1* hus(gp_Ax2* this_)
    {
        return (gp_Ax1*)this_;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hva(GC_Root* this_)
    {
        // Returns true only when the first 4-byte int of the struct is zero.
        return *(int*)this_ == 0;
    }

    internal static unsafe double hvc(Extrema_POnCurv* this_)
    {
        // Reads the first double of the struct.
        return *(double*)this_;
    }

    internal static unsafe void hvd(Extrema_ExtCC* this_)
    {
        // Calls kgu with two fixed values of 1e-10, so callers of hvd cannot choose those
        // arguments.
        kgu(this_, 1e-10, 1e-10);
    }

    internal static unsafe void hve(void* theAddress)
    {
        // hve, hvf, hvh and hvi all pass their address straight to kcu and differ only in name.
        kcu(theAddress);
    }

    internal static unsafe void hvf(void* theAddress)
    {
        kcu(theAddress);
    }

    internal static unsafe void hvh(void* theAddress)
    {
        kcu(theAddress);
    }

    internal static unsafe void hvi(void* theAddress)
    {
        kcu(theAddress);
    }

    internal static unsafe void hvq(GeomConvert_CompCurveToBSplineCurve* this_)
    {
        // The conversion setting is fixed to Convert_TgtThetaOver2 here rather than taken from the
        // caller.
        kgw(this_, Convert_ParameterisationType.Convert_TgtThetaOver2);
    }

    internal static unsafe ga* hvt()
    {
        return hye();
    }

    internal static unsafe ga* hvu(StdFail_NotDone* this_)
    {
        // this_ is ignored, so this gives the same result as hvt.
        return hye();
    }

    internal static unsafe void hvw(StdFail_NotDone* this_)
    {
        // Retypes the object as its Standard_Failure base and passes it to kdu.
        kdu((Standard_Failure*)this_);
    }

    [SpecialName]
    internal static unsafe zt* AssignHandle(zt* this_, zt* theHandle)
    {
        // The value is stored into this_ before kee runs, and a zero value skips kee, so assigning
        // an empty handle only clears the field. The value previously held by this_ is overwritten
        // without being passed to kee.
        var h = *(long*)theHandle;
        *(long*)this_ = h;
        if (h != 0L)
            kee(h);

        return this_;
    }

    /// <summary>
    /// Same behaviour as the AssignHandle above, for lg.
    /// </summary>
    [SpecialName]
    internal static unsafe lg* AssignHandle(lg* this_, lg* theHandle)
    {
        var h = *(long*)theHandle;
        *(long*)this_ = h;
        if (h != 0L)
            kee(h);

        return this_;
    }
}
