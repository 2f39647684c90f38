// A plain stand-in for the host server, a Windows COM server that cannot run here. It plays what
// the server and the COM runtime do for the library: a control's connection point, the front end's
// delegation, the runtime's creation and disposal of an event provider, the server's service
// objects (which forward each call to the front end's handlers as the matching event) and the
// server's registry of named services. The server's own logic, such as record sets and
// translation, is not rebuilt.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace GalneNix.Stubs
{
    /// <summary>
    /// One control of the server: the connection point of its source interface, its delegation to
    /// a front end, and its service object.
    /// </summary>
    public class ControlStandIn : IConnectionPointContainer, IConnectionPoint,
        INautilusCallbackControl, INautilusConfigControl, INautilusDBConnectionControl, INautilusExplorerControl,
        INautilusFilterControl, INautilusImageListControl, INautilusLicensingControl, INautilusMetricsControl,
        INautilusNoteControl, INautilusPopupMenuControl, INautilusProcessXMLControl, INautilusRecordSetControl,
        INautilusSchemaControl, INautilusSystemControl, INautilusUserControl
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);
        const int E_NOTIMPL = unchecked((int)0x80004001);
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int E_UNEXPECTED = unchecked((int)0x8000FFFF);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate uint CountMethod(IntPtr self);

        readonly Type source;
        readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        readonly Dictionary<IntPtr, uint> references = new Dictionary<IntPtr, uint>();
        readonly QueryInterfaceMethod queryInterface;
        readonly CountMethod addRef;
        readonly CountMethod release;
        readonly IntPtr vtable;
        int lastCookie;

        public ControlStandIn(Type sourceInterface)
        {
            source = sourceInterface;
            queryInterface = QueryInterface;
            addRef = AddRef;
            release = Release;
            vtable = Marshal.AllocHGlobal(3 * IntPtr.Size);
            Marshal.WriteIntPtr(vtable, 0, Marshal.GetFunctionPointerForDelegate(queryInterface));
            Marshal.WriteIntPtr(vtable, IntPtr.Size, Marshal.GetFunctionPointerForDelegate(addRef));
            Marshal.WriteIntPtr(vtable, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(release));
        }

        /// <summary>The front end that SetupDelegation recorded, or null.</summary>
        public object FrontEnd { get; private set; }

        /// <summary>How many sinks are advised now.</summary>
        public int Connections
        {
            get { lock (sinks) return sinks.Count; }
        }

        public void SetupDelegation(object frontEnd)
        {
            FrontEnd = frontEnd;
        }

        public void CancelDelegation(object frontEnd)
        {
            if (ReferenceEquals(FrontEnd, frontEnd))
                FrontEnd = null;
        }

        /// <summary>
        /// The runtime's step when a handler is added on a control: creates the provider that T's
        /// ComEventInterfaceAttribute names, over this control.
        /// </summary>
        public T Events<T>()
        {
            var named = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            object provider = Activator.CreateInstance(named.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
            // Plays the runtime keeping the provider with its control and disposing it when the
            // control is released: at exit or unload it unadvises while its connection point works.
            EventHandler dispose = (sender, e) => ((IDisposable)provider).Dispose();
            AppDomain.CurrentDomain.ProcessExit += dispose;
            AppDomain.CurrentDomain.DomainUnload += dispose;
            return (T)provider;
        }

        /// <summary>
        /// The server delivering a request: calls the source interface's method on every advised
        /// sink in cookie order. By-ref values pass from sink to sink in args; the result is the
        /// last return value that is not the type's default.
        /// </summary>
        public object Raise(string name, object[] args)
        {
            MethodInfo method = source.GetMethod(name);
            object none = method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
            object result = none;
            List<object> advised;
            lock (sinks) advised = new List<object>(sinks.Values);
            foreach (object sink in advised)
            {
                object answer = method.Invoke(sink, args);
                if (!Equals(answer, none))
                    result = answer;
            }
            return result;
        }

        /// <summary>The server's service object for this control, such as INautilusNote.</summary>
        public T Service<T>()
        {
            return (T)new ServiceProxy(typeof(T), this).GetTransparentProxy();
        }

        /// <summary>
        /// Raises On + the method's name with the call's inputs, then its out parameters, then its
        /// return value as the event's by-ref arguments, or the return value as the event's own.
        /// </summary>
        object Forward(MethodInfo method, object[] callArgs)
        {
            if (FrontEnd == null)
                throw new COMException("No front end is set up for this control.", E_UNEXPECTED);
            MethodInfo handler = source.GetMethod("On" + method.Name);
            var order = new List<ParameterInfo>(Array.FindAll(method.GetParameters(), p => !p.IsOut));
            order.AddRange(Array.FindAll(method.GetParameters(), p => p.IsOut));
            var expected = order.ConvertAll(p => p.ParameterType);
            bool answerByRef = handler != null && handler.ReturnType == typeof(void) && method.ReturnType != typeof(void);
            if (answerByRef)
                expected.Add(method.ReturnType.MakeByRefType());
            bool linesUp = handler != null && handler.GetParameters().Length == expected.Count && (answerByRef || handler.ReturnType == method.ReturnType);
            for (int i = 0; linesUp && i < expected.Count; i++)
                linesUp = handler.GetParameters()[i].ParameterType == expected[i];
            if (!linesUp)
                throw new COMException("The server's own logic for " + method.Name + " is not part of this stand-in.", E_NOTIMPL);

            var eventArgs = new object[expected.Count];
            for (int i = 0; i < expected.Count; i++)
            {
                Type held = expected[i].IsByRef ? expected[i].GetElementType() : expected[i];
                bool input = i < order.Count && !order[i].IsOut;
                eventArgs[i] = input ? callArgs[order[i].Position] : held.IsValueType ? Activator.CreateInstance(held) : null;
            }
            object result = Raise(handler.Name, eventArgs);
            for (int i = 0; i < order.Count; i++)
                if (order[i].IsOut)
                    callArgs[order[i].Position] = eventArgs[i];
            return answerByRef ? eventArgs[order.Count] : result;
        }

        sealed class ServiceProxy : RealProxy
        {
            readonly ControlStandIn control;

            public ServiceProxy(Type service, ControlStandIn control) : base(service)
            {
                this.control = control;
            }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                object[] args = call.Args;
                try
                {
                    object result = control.Forward((MethodInfo)call.MethodBase, args);
                    return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
                }
                catch (Exception e)
                {
                    return new ReturnMessage(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e, call);
                }
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != source.GUID)
                throw new COMException("This control has no connection point for " + riid + ".", CONNECT_E_NOCONNECTION);
            // Handed out as a COM object, as the real server does, so that ReleaseComObject works on it.
            IntPtr unknown = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(unknown, vtable);
            lock (references) references[unknown] = 1;
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(unknown);
            Release(unknown);
        }

        int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
        {
            result = IntPtr.Zero;
            if (iid == typeof(IConnectionPoint).GUID)
            {
                result = Marshal.GetComInterfaceForObject(this, typeof(IConnectionPoint));
                return 0;
            }
            if (iid != new Guid("00000000-0000-0000-C000-000000000046"))
                return E_NOINTERFACE;
            AddRef(self);
            result = self;
            return 0;
        }

        uint AddRef(IntPtr self)
        {
            lock (references) return ++references[self];
        }

        uint Release(IntPtr self)
        {
            lock (references)
            {
                uint left = --references[self];
                if (left == 0)
                {
                    references.Remove(self);
                    Marshal.FreeHGlobal(self);
                }
                return left;
            }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!source.IsInstanceOfType(pUnkSink))
                throw new COMException("The sink does not implement " + source.Name + ".", CONNECT_E_CANNOTCONNECT);
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
                if (!sinks.Remove(dwCookie))
                    throw new COMException("No sink is advised with cookie " + dwCookie + ".", CONNECT_E_NOCONNECTION);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = source.GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// The server's registry of named services.
    /// </summary>
    public class ServiceProviderStandIn : INautilusServiceProvider, INautilusServiceProviderUpdate
    {
        readonly Dictionary<string, object> services = new Dictionary<string, object>();

        /// <summary>The front end that SetupDelegation recorded, or null.</summary>
        public object FrontEnd { get; private set; }

        public void SetServiceProvider(string serviceProviderName, object serviceProvider)
        {
            services[serviceProviderName] = serviceProvider;
        }

        public object QueryServiceProvider(string serviceProviderName)
        {
            object service;
            if (!services.TryGetValue(serviceProviderName, out service))
                throw new COMException("No service is registered as " + serviceProviderName + ".", unchecked((int)0x80004005));
            return service;
        }

        public void SetupDelegation(object frontEnd)
        {
            FrontEnd = frontEnd;
        }
    }
}
