using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using ZENRIZA.Analysis;
using ZENRIZA.Common;
using GalviVex.Common.ViewModels;
using GalviVex.ZENRIZA;

namespace ZENRIZA
{
    /// <summary>
    /// This is the base class for writing a NET analysis to be run in the Alvanor application. It cannot be directly instantiated. 
    /// The user should subclass <see cref="APINetCallback"/> and write an override for the public Execute method.
    /// </summary>
    /// <example language="csharp">
    /// this C# example shows the basic skeleton of writing an analysis.
    /// <code language="csharp">
    ///namespace ZENRIZA_Sample1
    ///{
    ///    public class ClassSampleAnalysis : ZENRIZA.APINetCallback
    ///    {
    ///        public override int Execute()
    ///        {
    ///            return 0;
    ///        }
    ///    }
    ///}
    /// </code>
    /// </example>
    public abstract class APINetCallback : MarshalByRefObject, IZAPI_BaseObject, IZOSAPI_Callback, IDisposable
    {
        /// <summary>
        /// Method to be implemented by NET callbacks
        /// </summary>
        /// <returns>Description of returned value</returns>
        public abstract int Execute();

        /// <summary>
        /// Parent
        /// </summary>
        public IZAPI_BaseObject Parent { get; private set; }

        /// <summary>
        /// BaseObject disposed or not.
        /// </summary>
        public bool IsDisposed { get; private set; }


        /// <summary>
        /// Name of the callback
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Return true if this object is hosted in this process, false if it is a transparent proxy
        /// </summary>
        public bool IsLocal
        {
            get
            {
                // RemotingServices.IsTransparentProxy reports whether this reference is a remoting
                // proxy rather than the object itself.
                return (RemotingServices.IsTransparentProxy(this) == false);
            }
        }

        /// <summary>
        /// Common settings for all API classes
        /// </summary>
        public ISettingsData Settings { get; private set; } 

        /// <summary>
        /// Reference to the application
        /// </summary>
        public IZOSAPI_Application TheApp { get; protected set; }

        /// <summary>
        /// Collection of IDs for Child objects for proper disconnecting
        /// </summary>
        private ConcurrentDictionary<IZAPI_BaseObject, bool> Children;

        /// <summary>
        /// Constructor.
        /// </summary>
        public APINetCallback()
        {
            Children = new ConcurrentDictionary<IZAPI_BaseObject, bool>();

      
            TheApp = ZENRIZA_Connection.TheApp;
            
            //If TheApp is null, then this is running embedded so get the reference to the desktop app 
            if (TheApp == null)
            {
                TheApp = ZENRIZA_Application.TheApp; 
            }

            Settings = TheApp.CreateSettingsFromParent(this); 
        }

        /// <summary>
        /// IDispose interface users must call this before letting the object go out of scope!
        /// See C# using statement or various online references on IDisposable and cross process communication objects. 
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Protected method called by Dispose, but also called in finalizer. 
        /// </summary>
        /// <param name="disposing">True means called programmatically (Dispose), False means called in finalizer.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (IsDisposed == true) return; //can't dispose twice.

            // Only the explicit Dispose path releases from the server. From the finalizer, other
            // managed objects may already be finalized and must not be touched.
            if (disposing)
            {
                this.ReleaseFromServer();
            }

            IsDisposed = true;
            // After an explicit Dispose the finalizer has nothing left to do, so it is skipped.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Load this managed NET callback into Alvanor and prepair it for execution
        /// </summary>
        /// <param name="TheApp">Reference to the IZOSAPI_Application</param>
        /// <returns><see cref="IZOSAPI_Callback"/>Callback reference </returns>
        public IZOSAPI_Callback LoadInServer(IZOSAPI_Application TheApp)
        {
            // GetCallingAssembly is the assembly whose code called this method. The host loads the
            // callback from that file, so it must be the assembly that defines the subclass.
            Assembly a = Assembly.GetCallingAssembly();
            // This is the simple type name without a namespace, and it also becomes the Name of
            // the loaded callback.
            string t = this.GetType().Name;
            
            IZOSAPI_Callback loadedCallback = TheApp.LoadNETCallback(a.Location, t, this.Settings);
            loadedCallback.Name = t;
            return loadedCallback;
        }

        /// <summary>
        /// If this is the local process (code client code is running inside of Alvanor or STAR) then disconnect it and release the Remoting reference so the garbage collector can try to free it. 
        /// </summary>
        private void ReleaseFromServer()
        {
            if (this.IsLocal)
            {
                this.Disconnect();
            }
        }

        /// <summary>
        /// Sponsorship
        /// </summary>
        /// <returns>null to request infinate lease time - this will let go on IDispose (release from server)</returns>
        public override object InitializeLifetimeService()
        {
            // A null lease never expires, so the object stays reachable until
            // RemotingServices.Disconnect runs in Disconnect.
            return null;
        }

        /// <summary>
        /// Add a child to the collection of children. 
        /// </summary>
        /// <param name="child">child to add</param>
        public void AddChild(IZAPI_BaseObject child)
        {
            // The dictionary serves as a thread-safe set and the value is unused. Adding the same
            // child twice leaves one entry.
            this.Children.TryAdd(child, true);
        }

        /// <summary>
        /// Remove a child from the collection of children. 
        /// </summary>
        /// <param name="child">child to remove</param>
        public virtual void RemoveChild(IZAPI_BaseObject child)
        {
            try
            {
                bool result;
                // TryRemove returns false for a child that is not present. After Disconnect,
                // Children is null and the exception is absorbed by the catch.
                this.Children.TryRemove(child, out result);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Disconnect
        /// </summary>
        public virtual void Disconnect()
        {
            //Disconnect from all child objects
            try
            {
                // Each child is disconnected separately so that a failure in one does not stop the
                // rest.
                foreach (IZAPI_BaseObject child in this.Children.Keys)
                {
                    try
                    {
                        child.Disconnect();
                    }
                    catch
                    {
                    }
                }

                // Dropping the collection releases the child references once they have all been
                // disconnected.
                this.Children = null;
            }
            catch
            {
            }


            //Remove this item from the parent collection
            try
            {
                if (this.Parent != null) this.Parent.RemoveChild(this);
            }
            catch
            {
            }

            //Disconnect through the MarshalByRefObject endpoint
            try
            {
                // After this the object no longer accepts remote calls, and existing proxies to it
                // fail.
                RemotingServices.Disconnect(this);
            }
            catch
            {
            }
        }


        /// <summary>
        /// This can be called by the garbage collector on an object which was not called disposed properly by the client
        /// </summary>
        ~APINetCallback()
        {
            Dispose(false);
        }

        /// <summary>
        /// Creates a memberwise clone of this callback
        /// </summary>
        /// <returns>A clone</returns>
        public virtual APINetCallback Clone()
        {
            // MemberwiseClone is shallow: the clone shares Children, Settings and TheApp with this
            // object until Copy replaces them.
            return this.MemberwiseClone() as APINetCallback;
        }

        /// <summary>
        /// Copy from external, only used for debugging!
        /// </summary>
        /// <returns></returns>
        public IZOSAPI_Callback Copy(IZOSAPI_Application theApp)
        {
            var result = this.Clone();
            var sData = this.Settings as SettingsData;
            // Settings must be a SettingsData here. Any other implementation gives null from the
            // cast, and the Copy call then throws.
            result.Settings = sData.Copy(this);
            result.TheApp = theApp;
            result.Children = new ConcurrentDictionary<IZAPI_BaseObject, bool>();

            return result;
        }

        /// <summary>
        /// This API call allows a user-managed callback to register user defined operands and optimization algorithms. It can only be
        /// called from within a client-managed callback in response to a mire message. If an external process calls this function or
        /// calls it outside a message, the function will fail and display and error.
        /// </summary>
        /// <param name="TheApp">Teh IZOSAPI_Application object reference</param>
        /// <returns><see cref="IMessage"/></returns>
        public IMessage RegisterUDOCCallback(IZOSAPI_Application TheApp)
        {
            // The same calling-assembly rule as in LoadInServer applies here.
            Assembly a = Assembly.GetCallingAssembly();
            string t = this.GetType().Name;
            return TheApp.RegisterNETOperandCallback(a.Location, t, this.Settings);
        }
    }
}
