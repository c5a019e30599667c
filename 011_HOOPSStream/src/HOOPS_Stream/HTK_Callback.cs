/*
 * Wraps a native callback handler object so managed code can use it and subclass it. An instance
 * either wraps an existing native pointer or creates a new native object, and then
 * SwigDirectorConnect hands native code one delegate for each virtual method that a subclass
 * overrides. The overriding methods (Execute, both Interpret overloads, Interpret_special and
 * Clone) call into native code and rethrow any exception left pending by that call. The private
 * SwigDirector methods go the other way: they turn raw native pointers into non-owning managed
 * wrappers before calling the virtual methods. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace HOOPS_Stream
{
    using System;
    using System.Runtime.InteropServices;

    public class HTK_Callback : TK_Callback, IDisposable
    {
        /// <summary>
        /// Raw native pointer used by this class's own native calls; it is replaced by a zero
        /// handle on disposal, which keeps a later Dispose from deleting again.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Delegates handed to native code by SwigDirectorConnect; each stays null unless a
        /// subclass overrides the matching method. Holding them in fields keeps them reachable as
        /// long as this object is, since passing a delegate to native code does not by itself stop
        /// it from being collected.
        /// </summary>
        private SwigDelegateHTK_Callback_0 swigDelegate0;
        private SwigDelegateHTK_Callback_1 swigDelegate1;
        private SwigDelegateHTK_Callback_2 swigDelegate2;
        private SwigDelegateHTK_Callback_3 swigDelegate3;
        private SwigDelegateHTK_Callback_4 swigDelegate4;
        private SwigDelegateHTK_Callback_5 swigDelegate5;
        private SwigDelegateHTK_Callback_6 swigDelegate6;
        private SwigDelegateHTK_Callback_7 swigDelegate7;
        private SwigDelegateHTK_Callback_8 swigDelegate8;
        private SwigDelegateHTK_Callback_9 swigDelegate9;

        /// <summary>
        /// The base class gets the pointer as returned by HTK_CallbackUpcast, while the unconverted
        /// cPtr is kept here; cMemoryOwn decides whether Dispose deletes the native object.
        /// </summary>
        public HTK_Callback(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_CallbackUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null object yields a zero handle, so callers can pass a missing wrapper to native code
        /// without a separate check.
        /// </summary>
        public static HandleRef getCPtr(HTK_Callback obj)
        {
            if (obj != null)
            {
                return obj.swigCPtr;
            }
            return new HandleRef(null, IntPtr.Zero);
        }

        ~HTK_Callback()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            // Locking the instance keeps two Dispose calls from running their release steps at
            // once.
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    // Ownership is cleared before the delete, so the native object is freed at
                    // most once even if Dispose runs again.
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        HCSSTREAMPINVOKE.delete_HTK_Callback(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // After the native side is released the finalizer has nothing left to do; the base
                // class then runs its own Dispose.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override TK_Status Execute(BStreamFileToolkit tk)
        {
            // For a plain HTK_Callback the ordinary native Execute entry point is used, and for
            // any subclass instance the one ending in SwigExplicitHTK_Callback is used instead,
            // which is what a subclass reaches by calling base.Execute. The native int result is
            // cast to TK_Status.
            TK_Status status = (TK_Status) ((GetType() == typeof(HTK_Callback)) ? HCSSTREAMPINVOKE.HTK_Callback_Execute(this.swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Callback_ExecuteSwigExplicitHTK_Callback(this.swigCPtr, BStreamFileToolkit.getCPtr(tk)));
            // An exception recorded during the native call is rethrown here, so it surfaces in
            // managed code rather than hiding behind the returned status.
            if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
            {
                throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
            }
            return status;
        }

        public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant)
        {
            // Same exact-type dispatch as Execute; the __SWIG_0 entry points belong to this
            // overload, which passes a variant as well as the key.
            TK_Status status = (TK_Status) ((GetType() == typeof(HTK_Callback)) ? HCSSTREAMPINVOKE.HTK_Callback_Interpret__SWIG_0(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Callback_InterpretSwigExplicitHTK_Callback__SWIG_0(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
            if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
            {
                throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
            }
            return status;
        }

        public override TK_Status Interpret(BStreamFileToolkit tk, long key)
        {
            // Two-argument overload, mapped to the __SWIG_1 entry points; no variant is passed.
            TK_Status status = (TK_Status) ((GetType() == typeof(HTK_Callback)) ? HCSSTREAMPINVOKE.HTK_Callback_Interpret__SWIG_1(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Callback_InterpretSwigExplicitHTK_Callback__SWIG_1(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
            if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
            {
                throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
            }
            return status;
        }

        public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special)
        {
            TK_Status status = (TK_Status) ((GetType() == typeof(HTK_Callback)) ? HCSSTREAMPINVOKE.HTK_Callback_Interpret_special(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Callback_Interpret_specialSwigExplicitHTK_Callback(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
            if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
            {
                throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
            }
            return status;
        }

        public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler)
        {
            // handler travels as the native pointer from SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr;
            // dispatch and exception handling follow Execute.
            TK_Status status = (TK_Status) ((GetType() == typeof(HTK_Callback)) ? HCSSTREAMPINVOKE.HTK_Callback_Clone(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Callback_CloneSwigExplicitHTK_Callback(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)));
            if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
            {
                throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
            }
            return status;
        }

        /// <summary>
        /// Creates a native object owned by this wrapper, then registers overrides; connecting runs
        /// after the chained constructor has stored swigCPtr, which the connect call needs.
        /// </summary>
        public HTK_Callback() : this(HCSSTREAMPINVOKE.new_HTK_Callback(), true)
        {
            this.SwigDirectorConnect();
        }

        /// <summary>
        /// Builds a delegate only for each virtual method that the runtime type overrides below
        /// HTK_Callback, then passes all ten slots, null ones included, to native code in one call.
        /// For example, a subclass that overrides only Execute gets swigDelegate2 set and the other
        /// nine left null.
        /// </summary>
        private void SwigDirectorConnect()
        {
            if (this.SwigDerivedClassHasMethod("Read", swigMethodTypes0))
            {
                this.swigDelegate0 = new SwigDelegateHTK_Callback_0(this.SwigDirectorRead);
            }
            if (this.SwigDerivedClassHasMethod("Write", swigMethodTypes1))
            {
                this.swigDelegate1 = new SwigDelegateHTK_Callback_1(this.SwigDirectorWrite);
            }
            if (this.SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
            {
                this.swigDelegate2 = new SwigDelegateHTK_Callback_2(this.SwigDirectorExecute);
            }
            // The two Interpret overloads are told apart by parameter list: swigMethodTypes3
            // includes the variant and swigMethodTypes4 does not.
            if (this.SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
            {
                this.swigDelegate3 = new SwigDelegateHTK_Callback_3(this.SwigDirectorInterpret__SWIG_0);
            }
            if (this.SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
            {
                this.swigDelegate4 = new SwigDelegateHTK_Callback_4(this.SwigDirectorInterpret__SWIG_1);
            }
            if (this.SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
            {
                this.swigDelegate5 = new SwigDelegateHTK_Callback_5(this.SwigDirectorInterpret_special);
            }
            if (this.SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
            {
                this.swigDelegate6 = new SwigDelegateHTK_Callback_6(this.SwigDirectorReset);
            }
            if (this.SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
            {
                this.swigDelegate7 = new SwigDelegateHTK_Callback_7(this.SwigDirectorMatch_Instance);
            }
            if (this.SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
            {
                this.swigDelegate8 = new SwigDelegateHTK_Callback_8(this.SwigDirectorClone);
            }
            if (this.SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
            {
                this.swigDelegate9 = new SwigDelegateHTK_Callback_9(this.SwigDirectorNeedsContext);
            }
            HCSSTREAMPINVOKE.HTK_Callback_director_connect(this.swigCPtr, this.swigDelegate0, this.swigDelegate1, this.swigDelegate2, this.swigDelegate3, this.swigDelegate4, this.swigDelegate5, this.swigDelegate6, this.swigDelegate7, this.swigDelegate8, this.swigDelegate9);
        }

        /// <summary>
        /// Looks up the method by name and exact parameter types on the runtime type, public or
        /// not, and is true only when its declaring class derives from HTK_Callback. An override in
        /// a subclass gives true, and a method found only on HTK_Callback or its bases gives false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
        {
            return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(HTK_Callback));
        }

        /// <summary>
        /// Called from native code: the toolkit pointer is wrapped with ownership false so the
        /// wrapper does not take over the native toolkit, and the TK_Status result goes back as an
        /// int.
        /// </summary>
        private int SwigDirectorRead(IntPtr tk)
        {
            return (int) this.Read(new BStreamFileToolkit(tk, false));
        }

        private int SwigDirectorWrite(IntPtr tk)
        {
            return (int) this.Write(new BStreamFileToolkit(tk, false));
        }

        private int SwigDirectorExecute(IntPtr tk)
        {
            // Calls the virtual Execute, so the subclass override runs instead of the native base
            // behaviour.
            return (int) this.Execute(new BStreamFileToolkit(tk, false));
        }

        private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant)
        {
            return (int) this.Interpret(new BStreamFileToolkit(tk, false), key, variant);
        }

        private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key)
        {
            return (int) this.Interpret(new BStreamFileToolkit(tk, false), key);
        }

        private int SwigDirectorInterpret_special(IntPtr tk, long key, string special)
        {
            return (int) this.Interpret_special(new BStreamFileToolkit(tk, false), key, special);
        }

        private void SwigDirectorReset()
        {
            this.Reset();
        }

        /// <summary>
        /// A zero instance pointer becomes null rather than a wrapper around a zero handle; a
        /// non-zero one is wrapped without ownership.
        /// </summary>
        private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance)
        {
            return this.Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
        }

        private int SwigDirectorClone(IntPtr tk, IntPtr handler)
        {
            // Same null mapping for the handler pointer as for the instance in Match_Instance.
            return (int) this.Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
        }

        private bool SwigDirectorNeedsContext(IntPtr tk)
        {
            return this.NeedsContext(new BStreamFileToolkit(tk, false));
        }

        /// <summary>
        /// Parameter lists that SwigDerivedClassHasMethod uses to find each overridable method; the
        /// number matches the delegate field and delegate type with the same index.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
        private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
        private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
        private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
        private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
        private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
        /// <summary>
        /// Empty list for the parameterless Reset.
        /// </summary>
        private static Type[] swigMethodTypes6 = new Type[0];
        private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
        private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
        private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };

        /// <summary>
        /// Delegate types that native code calls through function pointers; StdCall fixes their
        /// calling convention, and each signature mirrors its SwigDirector method, with the toolkit
        /// and other objects as raw pointers.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Callback_0(IntPtr tk);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Callback_1(IntPtr tk);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Callback_2(IntPtr tk);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Callback_3(IntPtr tk, long key, int variant);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Callback_4(IntPtr tk, long key);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Callback_5(IntPtr tk, long key, string special);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void SwigDelegateHTK_Callback_6();

        /// <summary>
        /// Match_Instance slot returns bool; instance may arrive as a zero pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate bool SwigDelegateHTK_Callback_7(IntPtr tk, IntPtr instance);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Callback_8(IntPtr tk, IntPtr handler);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate bool SwigDelegateHTK_Callback_9(IntPtr tk);
    }
}
