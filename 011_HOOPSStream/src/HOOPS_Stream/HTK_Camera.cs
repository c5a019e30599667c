/*
 * Wraps a native camera object so managed code can use it, and lets a managed subclass stand in
 * for its virtual methods. Each constructor either adopts an existing native pointer or creates a
 * native camera, from an opcode byte or with no arguments, and then wires in overrides through
 * SwigDirectorConnect. Calls into native code (Execute, both Interpret overloads,
 * Interpret_special and Clone) pick their entry point by exact runtime type and rethrow any
 * pending exception afterwards. Calls coming back from native code arrive at the private
 * SwigDirector methods, which wrap raw pointers without ownership before calling the virtual
 * methods. Dispose releases the native camera only when this wrapper owns it.
 */
namespace HOOPS_Stream
{
    using System;
    using System.Runtime.InteropServices;

    public class HTK_Camera : TK_Camera, IDisposable
    {
        /// <summary>
        /// Native pointer this class uses for its own calls; disposal swaps it for a zero handle so
        /// the release block is skipped on later calls.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// One slot per overridable virtual method, left null unless the runtime type overrides it.
        /// Keeping each delegate in a field stops it from being collected while this object is
        /// alive, which matters because native code holds it only as a function pointer.
        /// </summary>
        private SwigDelegateHTK_Camera_0 swigDelegate0;
        private SwigDelegateHTK_Camera_1 swigDelegate1;
        private SwigDelegateHTK_Camera_2 swigDelegate2;
        private SwigDelegateHTK_Camera_3 swigDelegate3;
        private SwigDelegateHTK_Camera_4 swigDelegate4;
        private SwigDelegateHTK_Camera_5 swigDelegate5;
        private SwigDelegateHTK_Camera_6 swigDelegate6;
        private SwigDelegateHTK_Camera_7 swigDelegate7;
        private SwigDelegateHTK_Camera_8 swigDelegate8;
        private SwigDelegateHTK_Camera_9 swigDelegate9;

        /// <summary>
        /// The base class receives the pointer after HTK_CameraUpcast, while the raw cPtr stays
        /// here; cMemoryOwn controls whether Dispose deletes the native camera.
        /// </summary>
        public HTK_Camera(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_CameraUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for a null camera, letting callers forward an absent object to
        /// native code directly.
        /// </summary>
        public static HandleRef getCPtr(HTK_Camera obj)
        {
            if (obj != null)
            {
                return obj.swigCPtr;
            }
            return new HandleRef(null, IntPtr.Zero);
        }

        ~HTK_Camera()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            // The lock keeps concurrent Dispose calls from both running the release steps.
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    // Clearing ownership first means a repeat Dispose cannot delete the native
                    // camera a second time.
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        HCSSTREAMPINVOKE.delete_HTK_Camera(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Finalization is no longer needed once native memory is handled; the base class
                // then runs its own Dispose.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates a native camera from the given opcode byte, owned by this wrapper, then connects
        /// any subclass overrides once swigCPtr has been set by the chained constructor.
        /// </summary>
        public HTK_Camera(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Camera__SWIG_0(opcode), true)
        {
            this.SwigDirectorConnect();
        }

        /// <summary>
        /// Parameterless form using the new_HTK_Camera__SWIG_1 entry point; otherwise the same as
        /// the opcode constructor.
        /// </summary>
        public HTK_Camera() : this(HCSSTREAMPINVOKE.new_HTK_Camera__SWIG_1(), true)
        {
            this.SwigDirectorConnect();
        }

        public override TK_Status Execute(BStreamFileToolkit tk)
        {
            // An instance whose type is exactly HTK_Camera uses the plain native Execute; a
            // subclass instance, including one calling base.Execute from its override, goes
            // through the SwigExplicitHTK_Camera entry point. The int result is cast back to
            // TK_Status.
            TK_Status status = (TK_Status) ((GetType() == typeof(HTK_Camera)) ? HCSSTREAMPINVOKE.HTK_Camera_Execute(this.swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Camera_ExecuteSwigExplicitHTK_Camera(this.swigCPtr, BStreamFileToolkit.getCPtr(tk)));
            // Rethrows an exception that the native call left pending, so the failure appears in
            // managed code and not just as a status value.
            if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
            {
                throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
            }
            return status;
        }

        public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant)
        {
            // Overload with key and variant, tied to the __SWIG_0 entry points; dispatch works as
            // in Execute.
            TK_Status status = (TK_Status) ((GetType() == typeof(HTK_Camera)) ? HCSSTREAMPINVOKE.HTK_Camera_Interpret__SWIG_0(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Camera_InterpretSwigExplicitHTK_Camera__SWIG_0(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
            if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
            {
                throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
            }
            return status;
        }

        public override TK_Status Interpret(BStreamFileToolkit tk, long key)
        {
            // Key-only overload, tied to the __SWIG_1 entry points.
            TK_Status status = (TK_Status) ((GetType() == typeof(HTK_Camera)) ? HCSSTREAMPINVOKE.HTK_Camera_Interpret__SWIG_1(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Camera_InterpretSwigExplicitHTK_Camera__SWIG_1(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
            if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
            {
                throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
            }
            return status;
        }

        public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special)
        {
            TK_Status status = (TK_Status) ((GetType() == typeof(HTK_Camera)) ? HCSSTREAMPINVOKE.HTK_Camera_Interpret_special(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Camera_Interpret_specialSwigExplicitHTK_Camera(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
            if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
            {
                throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
            }
            return status;
        }

        public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler)
        {
            // The handler is passed as its native pointer from
            // SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr; the status and exception handling match
            // Execute.
            TK_Status status = (TK_Status) ((GetType() == typeof(HTK_Camera)) ? HCSSTREAMPINVOKE.HTK_Camera_Clone(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Camera_CloneSwigExplicitHTK_Camera(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)));
            if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
            {
                throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
            }
            return status;
        }

        /// <summary>
        /// For each of the ten overridable methods, creates a delegate only if the runtime type
        /// overrides it below HTK_Camera, then registers every slot, null or not, with native code
        /// in a single call. A subclass overriding Read and Reset, for instance, sets swigDelegate0
        /// and swigDelegate6 only.
        /// </summary>
        private void SwigDirectorConnect()
        {
            if (this.SwigDerivedClassHasMethod("Read", swigMethodTypes0))
            {
                this.swigDelegate0 = new SwigDelegateHTK_Camera_0(this.SwigDirectorRead);
            }
            if (this.SwigDerivedClassHasMethod("Write", swigMethodTypes1))
            {
                this.swigDelegate1 = new SwigDelegateHTK_Camera_1(this.SwigDirectorWrite);
            }
            if (this.SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
            {
                this.swigDelegate2 = new SwigDelegateHTK_Camera_2(this.SwigDirectorExecute);
            }
            // The Interpret overloads share a name, so swigMethodTypes3 (with variant) and
            // swigMethodTypes4 (without) select between them.
            if (this.SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
            {
                this.swigDelegate3 = new SwigDelegateHTK_Camera_3(this.SwigDirectorInterpret__SWIG_0);
            }
            if (this.SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
            {
                this.swigDelegate4 = new SwigDelegateHTK_Camera_4(this.SwigDirectorInterpret__SWIG_1);
            }
            if (this.SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
            {
                this.swigDelegate5 = new SwigDelegateHTK_Camera_5(this.SwigDirectorInterpret_special);
            }
            if (this.SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
            {
                this.swigDelegate6 = new SwigDelegateHTK_Camera_6(this.SwigDirectorReset);
            }
            if (this.SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
            {
                this.swigDelegate7 = new SwigDelegateHTK_Camera_7(this.SwigDirectorMatch_Instance);
            }
            if (this.SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
            {
                this.swigDelegate8 = new SwigDelegateHTK_Camera_8(this.SwigDirectorClone);
            }
            if (this.SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
            {
                this.swigDelegate9 = new SwigDelegateHTK_Camera_9(this.SwigDirectorNeedsContext);
            }
            HCSSTREAMPINVOKE.HTK_Camera_director_connect(this.swigCPtr, this.swigDelegate0, this.swigDelegate1, this.swigDelegate2, this.swigDelegate3, this.swigDelegate4, this.swigDelegate5, this.swigDelegate6, this.swigDelegate7, this.swigDelegate8, this.swigDelegate9);
        }

        /// <summary>
        /// Finds the method with exactly these parameter types on the runtime type, public or
        /// non-public, and is true only if its declaring type is a subclass of HTK_Camera. A method
        /// declared on HTK_Camera itself or on its bases gives false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
        {
            return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(HTK_Camera));
        }

        /// <summary>
        /// Native code calls in here: the toolkit pointer gets a non-owning wrapper, and the
        /// TK_Status result returns as an int.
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
            // Virtual dispatch sends this to the subclass override that caused the delegate to be
            // registered.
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

        private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance)
        {
            // A zero instance pointer is passed on as null; any other pointer is wrapped without
            // ownership.
            return this.Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
        }

        private int SwigDirectorClone(IntPtr tk, IntPtr handler)
        {
            // The handler pointer follows the same zero-to-null rule as Match_Instance.
            return (int) this.Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
        }

        private bool SwigDirectorNeedsContext(IntPtr tk)
        {
            return this.NeedsContext(new BStreamFileToolkit(tk, false));
        }

        /// <summary>
        /// Parameter lists for the method lookup, numbered to match the delegate fields and
        /// delegate types.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
        private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
        private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
        private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
        private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
        private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
        /// <summary>
        /// Reset takes no parameters, so its list is empty.
        /// </summary>
        private static Type[] swigMethodTypes6 = new Type[0];
        private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
        private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
        private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };

        /// <summary>
        /// Function-pointer types that native code invokes with the StdCall convention; each
        /// signature matches its SwigDirector method, with objects passed as raw pointers.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Camera_0(IntPtr tk);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Camera_1(IntPtr tk);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Camera_2(IntPtr tk);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Camera_3(IntPtr tk, long key, int variant);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Camera_4(IntPtr tk, long key);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Camera_5(IntPtr tk, long key, string special);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void SwigDelegateHTK_Camera_6();

        /// <summary>
        /// Match_Instance slot returns bool and takes both arguments as raw pointers.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate bool SwigDelegateHTK_Camera_7(IntPtr tk, IntPtr instance);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int SwigDelegateHTK_Camera_8(IntPtr tk, IntPtr handler);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate bool SwigDelegateHTK_Camera_9(IntPtr tk);
    }
}
