/*
 * Sets up and tears down the managed side of a mixed native module, and supplies thin wrappers
 * over native memory for the geometry code. Handle helpers copy or read a 64-bit pointer stored at
 * the start of each handle and pass nonzero pointers to kee. Vector helpers compute element
 * addresses, and destructor helpers run a cleanup call and then free memory according to flag
 * bits. InitializeLanguageSupport raises the shared counter fsf and keeps a stage message in a
 * GCHandle, so a failure reports the stage reached; UninitializeModule and
 * UninitializeAfterFailure lower fsf and run jzp only when it reaches zero. The exit-list setup
 * takes a reference on a lock object counted by fut and allocates only when that object exists.
 */
using System;
using System.Reflection;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using std;
using opencascade;
using Xbim.Geometry;

internal partial class Module1
{
    /// <summary>
    /// Copies the 64-bit pointer held in theHandle into self, so both handles then name the same
    /// object, and returns self. The same pattern repeats for every AssignHandle overload below
    /// that takes a handle argument.
    /// </summary>
    [SpecialName]
    internal static unsafe opencascade.aeq* AssignHandle(opencascade.aeq* self, opencascade.aeq* theHandle)
    {
        long pointer = *(long*)theHandle;
        *(long*)self = pointer;
        // A zero pointer is an empty handle: the zero is copied, but kee is not called.
        if (pointer != 0L)
        {
            kee((Standard_Transient*)(void*)pointer);
        }

        return self;
    }

    [SpecialName]
    internal static unsafe opencascade.aet* AssignHandle(opencascade.aet* self, opencascade.aet* theHandle)
    {
        long pointer = *(long*)theHandle;
        *(long*)self = pointer;
        if (pointer != 0L)
        {
            kee((Standard_Transient*)(void*)pointer);
        }

        return self;
    }

    [SpecialName]
    internal static unsafe opencascade.aey* AssignHandle(opencascade.aey* self, opencascade.aey* theHandle)
    {
        long pointer = *(long*)theHandle;
        *(long*)self = pointer;
        if (pointer != 0L)
        {
            kee((Standard_Transient*)(void*)pointer);
        }

        return self;
    }

    [SpecialName]
    internal static unsafe opencascade.aez* AssignHandle(opencascade.aez* self, opencascade.aez* theHandle)
    {
        long pointer = *(long*)theHandle;
        *(long*)self = pointer;
        if (pointer != 0L)
        {
            kee((Standard_Transient*)(void*)pointer);
        }

        return self;
    }

    [SpecialName]
    internal static unsafe opencascade.afb* AssignHandle(opencascade.afb* self, opencascade.afb* theHandle)
    {
        long pointer = *(long*)theHandle;
        *(long*)self = pointer;
        if (pointer != 0L)
        {
            kee((Standard_Transient*)(void*)pointer);
        }

        return self;
    }

    /// <summary>
    /// Empties the handle by writing zero into it. Whatever pointer it held before is overwritten
    /// and is not passed to kee.
    /// </summary>
    internal static unsafe opencascade.afb* jpm(opencascade.afb* self)
    {
        *(long*)self = 0;
        return self;
    }

    [SpecialName]
    internal static unsafe opencascade.afi* AssignHandle(opencascade.afi* self, opencascade.afi* theHandle)
    {
        long pointer = *(long*)theHandle;
        *(long*)self = pointer;
        if (pointer != 0L)
        {
            kee((Standard_Transient*)(void*)pointer);
        }

        return self;
    }

    [SpecialName]
    internal static unsafe opencascade.afn* AssignHandle(opencascade.afn* self, opencascade.afn* theHandle)
    {
        long pointer = *(long*)theHandle;
        *(long*)self = pointer;
        if (pointer != 0L)
        {
            kee((Standard_Transient*)(void*)pointer);
        }

        return self;
    }

    /// <summary>
    /// True only when the stored pointer is zero, which is the state jpm writes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullHandle(opencascade.jg* self)
    {
        return *(long*)self == 0L;
    }

    [SpecialName]
    internal static unsafe opencascade.afo* AssignHandle(opencascade.afo* self, opencascade.afo* theHandle)
    {
        long pointer = *(long*)theHandle;
        *(long*)self = pointer;
        if (pointer != 0L)
        {
            kee((Standard_Transient*)(void*)pointer);
        }

        return self;
    }

    [SpecialName]
    internal static unsafe opencascade.afp* AssignHandle(opencascade.afp* self, opencascade.afp* theHandle)
    {
        long pointer = *(long*)theHandle;
        *(long*)self = pointer;
        if (pointer != 0L)
        {
            kee((Standard_Transient*)(void*)pointer);
        }

        return self;
    }

    /// <summary>
    /// Reads the stored pointer back as a typed pointer with no check, so an empty handle yields
    /// null.
    /// </summary>
    internal static unsafe Geom_Circle* GetPointer(opencascade.zy* self)
    {
        return (Geom_Circle*)(*(long*)self);
    }

    internal static unsafe Geom_Conic* GetPointer(opencascade.zz* self)
    {
        return (Geom_Conic*)(*(long*)self);
    }

    internal static unsafe TopoDS_Shape* muc(ln* self, int theIndex)
    {
        return gpa(self, theIndex);
    }

    /// <summary>
    /// Builds a one-field iterator whose only content is the element pointer. The container
    /// argument is not read; jqt follows the same pattern.
    /// </summary>
    internal static unsafe std.aeo* jqg(std.aeo* self, TopoDS_Edge* edge, std._Container_base0* container)
    {
        *(long*)self = (long)edge;
        return self;
    }

    internal static unsafe std.aem* jqt(std.aem* self, TopoDS_Edge* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Casts the collection to its NCollection_BaseVector base and asks jnl for the element at
    /// theIndex. Across jqu, jqx and jqz the element type changes only the cast of the returned
    /// pointer.
    /// </summary>
    internal static unsafe TopoDS_Edge* jqu(zn* self, int theIndex)
    {
        return (TopoDS_Edge*)jnl((NCollection_BaseVector*)self, theIndex);
    }

    internal static unsafe gp_Pnt* jqx(aep* self, int theIndex)
    {
        return (gp_Pnt*)jnl((NCollection_BaseVector*)self, theIndex);
    }

    internal static unsafe int* jqz(kd* self, int theIndex)
    {
        return (int*)jnl((NCollection_BaseVector*)self, theIndex);
    }

    /// <summary>
    /// Placement form: it returns _Where unchanged and allocates nothing, and size and the tag only
    /// select the overload. Each matching delete is empty because the storage belongs to the
    /// caller.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* _Where, aq.__clr_placement_new_t tag) { return _Where; }

    internal static unsafe void delete(void* pointer, void* place, aq.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, av.__clr_placement_new_t tag) { return _Where; }

    internal static unsafe void* @new(ulong size, void* _Where, aw.__clr_placement_new_t tag) { return _Where; }

    /// <summary>
    /// Ignores both self and value and returns true on every call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jxp(XbimProgressMonitor* self, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        return true;
    }

    /// <summary>
    /// Hands the timer to kqt through its OSD_Chronometer base.
    /// </summary>
    internal static unsafe void jxv(OSD_Timer* self)
    {
        kqt((OSD_Chronometer*)self);
    }

    internal static unsafe void* @new(ulong size, void* _Where, ap.__clr_placement_new_t tag) { return _Where; }

    internal static unsafe void delete(void* pointer, void* place, ap.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, ad.__clr_placement_new_t tag) { return _Where; }

    internal static unsafe void delete(void* pointer, void* place, ad.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Runs jye on the node and then frees its 72 bytes only when bit 0 of flags is set. Flags 1
    /// cleans up and frees; flags 0 only cleans up. self is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyNode(no.Node* self, uint flags)
    {
        jye(self);
        if ((flags & 1) != 0)
        {
            delete((void*)self, 72uL);
        }

        return (void*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        // Reasons 0 and 1 report false; any other value reports true.
        switch (__scrt_native_dllmain_reason)
        {
            case 0:
            case 1:
                return false;
            default:
                return true;
        }
    }

    /// <summary>
    /// Always throws, so control never returns to the caller; both exceptions are kept on the new
    /// exception.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException(
            "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
            innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds handler to the uninitializer's list. RegisterUnloadEvents registers UninitializeModule
    /// this way.
    /// </summary>
    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Ignores cookie and returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int jyt(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when jyu holds and fse is false. Otherwise true only when jyv holds, fsk is false and
    /// the native startup state is still uninitialized, which jzo restores. The byte conversion
    /// keeps 0 and 1 unchanged.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jyw()
    {
        int result;
        if (jyu() && !fse)
        {
            result = 1;
        }
        else
        {
            result = ((jyv() && !fsk &&
                       (__scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_uninitialized))
                ? 1
                : 0);
        }

        return (byte)result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jyx()
    {
        return fsc;
    }

    /// <summary>
    /// jyz through jzf each reset one field. Resetting frx to 0 in jza lets UninitializeModule act
    /// again after its one-shot exchange has fired.
    /// </summary>
    internal static void jyz()
    {
        fsg = 0;
    }

    internal static void jza()
    {
        frx = 0;
    }

    internal static void jzb()
    {
        fsi = false;
    }

    internal static void jzc()
    {
        fsj = b.Progress.None;
    }

    internal static void jzd()
    {
        frz = b.Progress.None;
    }

    internal static void jze()
    {
        fsl = b.Progress.None;
    }

    internal static void jzf()
    {
        fsb = b.Progress.None;
    }

    [SecuritySafeCritical]
    internal static unsafe void InitializeDefaultDomain(b.LanguageSupport* self)
    {
        // The stage text is set before jyy runs, so a throw from jyy is reported under this text.
        SetLoadMessage((agw*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        jyy();
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(b.LanguageSupport* self)
    {
        // Registers UninitializeModule to run at module uninitialization. The message is set first, so a failed
        // registration names this stage.
        SetLoadMessage((agw*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(UninitializeModule);
    }

    /// <summary>
    /// Runs _app_exit_callback. Both unload paths call it on every decrement of fsf, not only the
    /// last one.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void jzn()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and clears fse. When fsh is set, it also runs _cexit, returns the native
    /// startup state to uninitialized and clears fsh, so a later jyw can pass its startup-state
    /// test again. cookie is not read; the result is always 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int jzo(void* cookie)
    {
        _exit_callback();
        fse = false;
        if (fsh)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_uninitialized;
            fsh = false;
        }

        fsk = false;
        return 0;
    }

    [PrePrepareMethod]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void UninitializeModule(object sender, EventArgs args)
    {
        // Acts only when fsg is nonzero and this call is the first to swap frx from 0 to 1; later
        // calls do nothing until jza resets frx.
        if (fsg != 0 && Interlocked.Exchange(ref frx, 1) == 0)
        {
            // Example: with fsf at 2, this call makes it 1, runs jzn and skips jzp; the next
            // qualifying call makes it 0 and runs both.
            bool isLast = Interlocked.Decrement(ref fsf) == 0;
            jzn();
            if (isLast)
            {
                jzp();
            }
        }
    }

    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void UninitializeAfterFailure(b.LanguageSupport* self, Exception innerException)
    {
        // Mirrors UninitializeModule on the failure path. Any exception thrown here is wrapped together with
        // innerException, so the first cause is not lost.
        try
        {
            // Same counting as UninitializeModule, but without the fsg and frx gate, because this
            // path runs only after InitializeLanguageSupport has raised fsf.
            bool isLast = Interlocked.Decrement(ref fsf) == 0;
            jzn();
            if (isLast)
            {
                jzp();
            }
        }
        catch (Exception ex)
        {
            ThrowNestedModuleLoadException(innerException, ex);
        }
        catch
        {
            // Covers thrown objects that are not Exception, passing null as the nested cause.
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the message handle and returns self. jzt frees it, so the handle is valid for
    /// GetLoadMessage and SetLoadMessage only between the two calls.
    /// </summary>
    [SecurityCritical]
    internal static unsafe b.LanguageSupport* jzs(b.LanguageSupport* self)
    {
        AllocateLoadMessage((agw*)self);
        return self;
    }

    [SecurityCritical]
    internal static unsafe void jzt(b.LanguageSupport* self)
    {
        FreeLoadMessage((agw*)self);
    }

    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void InitializeLanguageSupport(b.LanguageSupport* self)
    {
        // Records whether fsf was raised, so the catch blocks undo the increment only when it
        // actually happened.
        bool registered = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The message text follows each stage of loading. When a stage throws, GetLoadMessage reads back
            // the text of the last stage entered.
            SetLoadMessage((agw*)self, "The C++ module failed to load.\n");
            // A finally block in a constrained region is not cut short by a thread abort, so the
            // increment of fsf and the setting of registered cannot come apart.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref fsf);
                registered = true;
            }

            // jzm runs the rest of the setup. If it throws, the catch blocks lower fsf and rethrow
            // with the text of the last stage entered.
            jzm(self);
        }
        catch (Exception innerException)
        {
            if (registered)
            {
                UninitializeAfterFailure(self, innerException);
            }

            // ThrowModuleLoadException always throws, so each catch block ends here.
            ThrowModuleLoadException(GetLoadMessage((agw*)self), innerException);
        }
        catch
        {
            if (registered)
            {
                UninitializeAfterFailure(self, null);
            }

            ThrowModuleLoadException(GetLoadMessage((agw*)self), null);
        }
    }

    [SecuritySafeCritical]
    internal static unsafe string GetLoadMessage(agw* self)
    {
        // self holds a GCHandle stored as a long. It must be set up by AllocateLoadMessage and not yet freed by
        // FreeLoadMessage.
        return (string)GCHandle.FromIntPtr(new IntPtr((void*)(*(long*)self))).Target;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe agw* SetLoadMessage(agw* self, string text)
    {
        // Changes the target of the existing handle without allocating a new one, so one
        // AllocateLoadMessage and FreeLoadMessage pair covers any number of stage updates.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr((void*)(*(long*)self)));
        handle.Target = text;
        return self;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeLoadMessage(agw* self)
    {
        // The handle is freed before the field is zeroed. After this, GetLoadMessage and SetLoadMessage on the same self
        // cannot be used until AllocateLoadMessage runs again.
        GCHandle.FromIntPtr(new IntPtr((void*)(*(long*)self))).Free();
        *(long*)self = 0L;
    }

    [SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe agw* AllocateLoadMessage(agw* self)
    {
        *(long*)self = ((IntPtr)GCHandle.Alloc(null)).ToInt64();
        return self;
    }

    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
    {
        // Both __ehvec_dtor and __ehvec_ctor widen count from int to ulong and forward to the
        // ulong overloads.
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void __ehvec_ctor(void* ptr, ulong size, int count, delegate*<void*, void> constructor,
        delegate*<void*, void> destructor)
    {
        __ehvec_ctor(ptr, size, (ulong)count, constructor, destructor);
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ValueType kaa()
    {
        // fus null means no handle is stored, and null is returned. Otherwise the stored value is
        // turned back into a GCHandle and returned boxed.
        void* ptr = fus;
        if (ptr != null)
        {
            return (ValueType)GCHandle.FromIntPtr(new IntPtr(ptr));
        }

        return null;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void kab(object value)
    {
        // Clears fus before kac runs with the new value.
        fus = null;
        kac(value);
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LockExists()
    {
        int result;
        // The lock exists exactly when kad returns non-null.
        if (kad() == null)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return (byte)result != 0;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void AddLockReference()
    {
        // On the first call with no lock object, a new object is stored through kab and fut starts
        // at 0. Each call then adds one, so the first call leaves fut at 1.
        if (!LockExists())
        {
            kab(new object());
            fut = 0;
        }

        fut = fut + 1;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void RemoveLockReference()
    {
        // Only the call that brings fut back to zero runs kae. Example: after two AddLockReference calls, kae
        // runs on the second RemoveLockReference.
        fut = fut + -1;
        if (fut == 0)
        {
            kae();
        }
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock()
    {
        // Calls must pair with ExitLock on the same object, or the monitor stays held.
        Monitor.Enter(kad());
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void ExitLock()
    {
        Monitor.Exit(kad());
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        // Locks only when the object exists. The result says whether a matching TryExitLock is needed.
        bool result = false;
        if (LockExists())
        {
            EnterLock();
            result = true;
        }

        return (byte)((result ? 1 : 0)) != 0;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        // Exits only when the lock object exists; the result says whether ExitLock ran.
        bool result = false;
        if (LockExists())
        {
            ExitLock();
            result = true;
        }

        return (byte)((result ? 1 : 0)) != 0;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool kam()
    {
        // Takes a lock reference first and then reports whether the lock object is present.
        AddLockReference();
        return LockExists();
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void kan()
    {
        RemoveLockReference();
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool flag = true;
        int result = 0;
        // Only when kam reports the lock does it allocate 256 unmanaged bytes as the exit list.
        // The encoded pointer becomes both the start (fuq) and the current end (fuu), and fur is
        // set to 32, so 256 bytes hold 32 entries of 8 bytes. The result is 1 then and 0
        // otherwise.
        if (kam() == flag)
        {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            fuq = (delegate*<void>*)(void*)EncodePointer((void*)intPtr);
            fuu = fuq;
            fur = 32u;
            result = 1;
        }

        return result;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool flag = true;
        // Same setup for the app-domain list, but the result is 1 even when kam fails and nothing
        // is allocated.
        if (kam() == flag)
        {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)(void*)EncodePointer((void*)intPtr);
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }

        return 1;
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    internal static ModuleHandle kao()
    {
        // Returns the handle of the module that defines b.ThisModule; kap resolves tokens against
        // this module.
        Module module = typeof(b.ThisModule).Module;
        return module.ModuleHandle;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> kap(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = kao();
        // The pointer's value is used as a metadata token, and the cast keeps only its low 32
        // bits. The resolved method's native entry point is returned as the function pointer.
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        System.IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    /// <summary>
    /// Runs gdd on the vertex through its TopoDS_Shape base. Bit 0 of flags asks for the memory to
    /// be freed: through kcu when bit 2 is clear, or through delete with 24 bytes when bit 2 is
    /// set. Flags 0 runs only gdd, 1 adds kcu and 5 adds delete.
    /// </summary>
    internal static unsafe void* jme(TopoDS_Vertex* self, uint flags)
    {
        gdd((TopoDS_Shape*)(void*)self);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                kcu((void*)self);
            }
            else
            {
                delete((void*)self, 24uL);
            }
        }

        return (void*)self;
    }

    internal static unsafe void* jnf(ulong size, void* theAddress) { return theAddress; }

    internal static unsafe void jng(void* pointer, void* place)
    {
    }

    /// <summary>
    /// jni and jod allocate through kct, and jnj, joc and joe free through kcu, so memory from one
    /// pair must be returned through the other.
    /// </summary>
    internal static unsafe void* jni(ulong theSize)
    {
        return kct(theSize);
    }

    internal static unsafe void jnj(void* theAddress)
    {
        kcu(theAddress);
    }

    internal static unsafe void* jnk(NCollection_BaseVector.MemBlock* self, int theIndex, ulong theItemSize)
    {
        // The element address is the block's base pointer plus theIndex times theItemSize, with no
        // bounds check. Example: base 0x1000, index 3, item size 24 gives 0x1048.
        long result = *(long*)self + theIndex * (long)theItemSize;
        return (void*)result;
    }

    /// <summary>
    /// jnv forwards to khf and jof forwards to kpu; each returns that call's result unchanged.
    /// </summary>
    internal static unsafe opencascade.zx* jnv(GC_MakeEllipse* self)
    {
        return khf(self);
    }

    internal static unsafe void joc(void* theAddress)
    {
        kcu(theAddress);
    }

    internal static unsafe void* jod(ulong theSize)
    {
        return kct(theSize);
    }

    internal static unsafe void joe(void* theAddress)
    {
        kcu(theAddress);
    }

    internal static unsafe opencascade.jg* jof(GC_MakeSegment* self)
    {
        return kpu(self);
    }

    /// <summary>
    /// Same destroy-and-free flag handling as jme, here for a wire.
    /// </summary>
    internal static unsafe void* jog(TopoDS_Wire* self, uint flags)
    {
        gdd((TopoDS_Shape*)(void*)self);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                kcu((void*)self);
            }
            else
            {
                delete((void*)self, 24uL);
            }
        }

        return (void*)self;
    }

    internal static unsafe TopoDS_Edge* jok(zn* self, int theIndex)
    {
        return (TopoDS_Edge*)(void*)jnl((NCollection_BaseVector*)self, theIndex);
    }

    internal static unsafe TopoDS_Edge* jon(std.aen* self, ulong _Pos)
    {
        // Indexes with a fixed 24-byte stride from the base pointer stored first in self, with no
        // bounds check: _Pos 2 gives base + 48. jpc uses the same stride for gp_Pnt.
        return (TopoDS_Edge*)(void*)((long)(_Pos * 24) + *(long*)self);
    }

    internal static unsafe std.aeo* jop(std.aen* self, std.aeo* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.aeo* joq(std.aen* self, std.aeo* result, std.aem _Where, TopoDS_Edge* _Val)
    {
        // joq, jor and jos forward to jtx, jty and jqv; joq returns the result it was given.
        jtx(self, result, _Where, _Val);
        return result;
    }

    internal static unsafe void jor(std.aen* self, TopoDS_Edge* _Val)
    {
        jty(self, _Val);
    }

    internal static unsafe void jos(std.aen* self)
    {
        jqv(self);
    }

    internal static unsafe gp_Pnt* jou(aep* self, int theIndex)
    {
        return (gp_Pnt*)(void*)jnl((NCollection_BaseVector*)self, theIndex);
    }

    internal static unsafe int* joy(kd* self, int theIndex)
    {
        return (int*)(void*)jnl((NCollection_BaseVector*)self, theIndex);
    }

    internal static unsafe gp_Pnt* jpc(std.zo* self, ulong _Pos)
    {
        return (gp_Pnt*)(void*)((long)(_Pos * 24) + *(long*)self);
    }

    internal static unsafe void ReleaseHandle(opencascade.aeq* self)
    {
        // Passes a nonzero stored pointer to kee but leaves the field as it is, so self still
        // holds that pointer afterwards. Every ReleaseHandle overload below follows this pattern.
        ulong num = (ulong)(*(long*)self);
        if (num != 0)
        {
            kee((Standard_Transient*)num);
        }
    }

    internal static unsafe void ReleaseHandle(opencascade.aet* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0)
        {
            kee((Standard_Transient*)num);
        }
    }

    internal static unsafe int jre(aeu* self)
    {
        // Reads the first 32-bit integer stored at self.
        return *(int*)self;
    }

    internal static unsafe void ReleaseHandle(opencascade.aey* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0)
        {
            kee((Standard_Transient*)num);
        }
    }

    internal static unsafe void ReleaseHandle(opencascade.aez* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0)
        {
            kee((Standard_Transient*)num);
        }
    }

    internal static unsafe void ReleaseHandle(opencascade.afb* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0)
        {
            kee((Standard_Transient*)num);
        }
    }

    internal static unsafe void ReleaseHandle(opencascade.afi* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0)
        {
            kee((Standard_Transient*)num);
        }
    }

    internal static unsafe void ReleaseHandle(opencascade.afn* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0)
        {
            kee((Standard_Transient*)num);
        }
    }

    internal static unsafe void ReleaseHandle(opencascade.afo* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0)
        {
            kee((Standard_Transient*)num);
        }
    }

    internal static unsafe void ReleaseHandle(opencascade.afp* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0)
        {
            kee((Standard_Transient*)num);
        }
    }

    internal static unsafe std.afu* jsn(std.aen* self)
    {
        // jsn, jtl, muh and mui reinterpret self as std.afu* at the same address, with no offset.
        return (std.afu*)(void*)self;
    }

    internal static unsafe opencascade.afb* jsq(opencascade.afb* self, opencascade.afb* theHandle)
    {
        // Passes the raw pointer held in theHandle to jtm, including zero.
        jtm(self, (Standard_Transient*)(*(long*)theHandle));
        return self;
    }

    /// <summary>
    /// Runs jte and frees 24 bytes when bit 0 of flags is set. jsu (40 bytes), jsx and jts (24
    /// bytes each) follow the same pattern with their own cleanup calls.
    /// </summary>
    internal static unsafe void* jsr(afm.DataMapNode* self, uint flags)
    {
        jte((afv*)self);
        if ((flags & 1) != 0)
        {
            delete((void*)self, 24uL);
        }

        return (void*)self;
    }

    internal static unsafe void* jsu(aff.DataMapNode* self, uint flags)
    {
        jta(self);
        if ((flags & 1) != 0)
        {
            delete((void*)self, 40uL);
        }

        return (void*)self;
    }

    /// <summary>
    /// Uses the same kcu-or-delete choice by bit 2 as jme, with a 624-byte size for delete.
    /// </summary>
    internal static unsafe void* jsw(BRepFill_OffsetWire* self, uint flags)
    {
        jtc(self);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                kcu((void*)self);
            }
            else
            {
                delete((void*)self, 624uL);
            }
        }

        return (void*)self;
    }

    internal static unsafe void* jsx(afa.Node* self, uint flags)
    {
        jtd(self);
        if ((flags & 1) != 0)
        {
            delete((void*)self, 24uL);
        }

        return (void*)self;
    }

    /// <summary>
    /// Runs only jte; no memory is freed.
    /// </summary>
    internal static unsafe void jsy(afm.DataMapNode* self)
    {
        jte((afv*)self);
    }

    internal static unsafe std.afu* jtl(std.afz* self)
    {
        return (std.afu*)(void*)self;
    }

    internal static unsafe void* jts(afq.Node* self, uint flags)
    {
        jtt(self);
        if ((flags & 1) != 0)
        {
            delete((void*)self, 24uL);
        }

        return (void*)self;
    }

    internal static unsafe opencascade.dd* mub(opencascade.zx* self)
    {
        return (opencascade.dd*)(void*)self;
    }

    /// <summary>
    /// jtw, juh, juk, jul, jum, jvk, jwa and jvw return their argument unchanged.
    /// </summary>
    internal static unsafe std.agc* jtw(std.agc* _Val)
    {
        return _Val;
    }

    internal static unsafe std.aeo* jue(std.aen* self, std.aeo* result, TopoDS_Edge* _Ptr)
    {
        *(long*)result = (long)_Ptr;
        return result;
    }

    /// <summary>
    /// Does nothing with the range it is given.
    /// </summary>
    internal static unsafe void juf(std.aen* self, TopoDS_Edge* first, TopoDS_Edge* last)
    {
    }

    internal static unsafe std.afu* jug(std.afu* self)
    {
        return self;
    }

    /// <summary>
    /// Stores a raw pointer instead of copying another handle. kee runs only for non-null thePtr,
    /// as in the handle-to-handle overloads.
    /// </summary>
    internal static unsafe opencascade.zz* AssignHandle(opencascade.zz* self, Geom_Conic* thePtr)
    {
        *(long*)self = (long)thePtr;
        if (thePtr != null)
        {
            kee((Standard_Transient*)thePtr);
        }

        return self;
    }

    internal static unsafe TopoDS_Edge* juh(TopoDS_Edge* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TopoDS_Edge* juk(TopoDS_Edge* _Val)
    {
        return _Val;
    }

    internal static unsafe TopoDS_Edge* jul(TopoDS_Edge* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe TopoDS_Edge* jum(TopoDS_Edge* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Runs gdd on the element through its TopoDS_Shape base. The element's storage is not freed,
    /// and allocator is not read.
    /// </summary>
    internal static unsafe void juq(std.afu* allocator, TopoDS_Edge* _Ptr)
    {
        gdd((TopoDS_Shape*)(void*)_Ptr);
    }

    internal static unsafe ulong jvg(std.aen* self)
    {
        // Returns the same constant that jvv and jvz compare counts against; jvi returns it too.
        return 768614336404564650uL;
    }

    internal static unsafe std.afu* muh(std.aen* self)
    {
        return (std.afu*)(void*)self;
    }

    internal static unsafe ulong jvi(std.afu* allocator)
    {
        return 768614336404564650uL;
    }

    internal static unsafe std.afu* mui(std.afz* self)
    {
        return (std.afu*)(void*)self;
    }

    internal static unsafe void jvj(std.afu* allocator, TopoDS_Edge* _Ptr, TopoDS_Edge* value)
    {
        // Passes the target slot and the value to gcn as TopoDS_Shape pointers; jwb does the same.
        gcn((TopoDS_Shape*)(void*)_Ptr, (TopoDS_Shape*)(void*)value);
    }

    internal static unsafe TopoDS_Edge* jvk(TopoDS_Edge* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TopoDS_Edge* jvl(std.afu* _Al, ulong* _Count)
    {
        // Reads the count through _Count and forwards it to jvv.
        return jvv(_Al, (ulong)(*(long*)_Count));
    }

    internal static unsafe TopoDS_Edge* jvn(TopoDS_Edge** _It)
    {
        // jvn and jvp read the element pointer out of the iterator.
        return *_It;
    }

    internal static unsafe TopoDS_Edge* jvp(TopoDS_Edge** _It)
    {
        return *_It;
    }

    internal static unsafe TopoDS_Edge* jvv(std.afu* self, ulong _Count)
    {
        // Counts above the constant call fwl before any size is computed.
        if (_Count > 768614336404564650uL)
        {
            fwl();
        }

        ulong num = _Count * 24;
        // Sizes of 4096 bytes or more go through htf, smaller nonzero sizes through @new, and zero
        // gives null with no allocation. Count 200 gives 4800 bytes through htf, count 10 gives
        // 240 bytes through @new, and count 0 gives null.
        void* result = (num >= 4096) ? htf(num) : ((num != 0) ? @new(num) : null);
        return (TopoDS_Edge*)result;
    }

    internal static unsafe TopoDS_Edge** jvw(TopoDS_Edge** _Arg)
    {
        return _Arg;
    }

    internal static ulong jvz(ulong _Count)
    {
        // Applies the same count guard as jvv and returns the byte size, for example 120 bytes for
        // a count of 5.
        if (_Count > 768614336404564650uL)
        {
            fwl();
        }

        return _Count * 24;
    }

    internal static unsafe TopoDS_Edge* jwa(TopoDS_Edge* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void jwb(std.afu* allocator, TopoDS_Edge* _Ptr, TopoDS_Edge* value)
    {
        gcn((TopoDS_Shape*)(void*)_Ptr, (TopoDS_Shape*)(void*)value);
    }
}
