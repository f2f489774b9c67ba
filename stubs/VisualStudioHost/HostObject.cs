// Stand-in for Visual Studio's automation objects (EnvDTE, EnvDTE80, VSLangProj, CommandBars
// interfaces): a proxy of one such interface whose members are served by the handlers it is
// given ("get_Name", "Item", "add_Opened", ...). A member with no handler does nothing and returns
// its type's default value (an empty enumeration for GetEnumerator).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace VisualStudioHost
{
    public class HostObject : RealProxy, IRemotingTypeInfo
    {
        private readonly Dictionary<string, Func<object[], object>> members = new Dictionary<string, Func<object[], object>>();
        private readonly Dictionary<string, Delegate> events = new Dictionary<string, Delegate>();

        public HostObject(Type type) : base(type) { }

        public Func<object[], object> this[string member]
        {
            set { members[member] = value; }
        }

        public T As<T>() { return (T)GetTransparentProxy(); }

        /// <summary>Raises an event that the guest subscribed to (add_Name).</summary>
        public void Raise(string name, params object[] args)
        {
            Delegate handler;
            if (events.TryGetValue(name, out handler))
                handler.DynamicInvoke(args);
        }

        public string TypeName { get; set; }

        // The host's objects answer to all the interfaces of their coclass (Solution and Solution2, ...).
        public bool CanCastTo(Type fromType, object o) { return true; }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            object result = null;
            Func<object[], object> handler;
            try
            {
                if (method.Name.StartsWith("add_") && !members.ContainsKey(method.Name))
                    events[method.Name.Substring(4)] = Delegate.Combine(Get(method.Name.Substring(4)), (Delegate)args[0]);
                else if (method.Name.StartsWith("remove_") && !members.ContainsKey(method.Name))
                    events[method.Name.Substring(7)] = Delegate.Remove(Get(method.Name.Substring(7)), (Delegate)args[0]);
                else if (members.TryGetValue(method.Name, out handler))
                    result = handler(args);
                else if (method.Name == "GetEnumerator")
                    result = new object[0].GetEnumerator();
                else if (method.ReturnType.IsValueType && method.ReturnType != typeof(void))
                    result = Activator.CreateInstance(method.ReturnType);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e is TargetInvocationException ? e.InnerException : e, call);
            }
            return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
        }

        private Delegate Get(string name)
        {
            Delegate d;
            events.TryGetValue(name, out d);
            return d;
        }
    }
}
