// Stand-in for Visual Studio's automation objects (the DTE, a project, the solution), which only
// Visual Studio hands out. One object answers for any interface it is cast to: a property getter
// returns the value set under the property's name, and every call is recorded as "Member(args)".
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace VisualStudioHost
{
    public sealed class AutomationObject : RealProxy, IRemotingTypeInfo
    {
        private readonly Dictionary<string, object> Properties_ = new Dictionary<string, object>();

        public List<string> Calls { get; } = new List<string>();

        public AutomationObject() : base(typeof(MarshalByRefObject))
        {
        }

        public object this[string property]
        {
            get { return Properties_[property]; }
            set { Properties_[property] = value; }
        }

        /// <summary>The object as the program sees it, castable to any automation interface.</summary>
        public object Instance
        {
            get { return GetTransparentProxy(); }
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            return true;
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            object result = null;
            lock (Calls)
            {
                Calls.Add(call.MethodName + "(" + string.Join(", ", call.InArgs) + ")");
            }
            if (call.MethodName.StartsWith("get_") && Properties_.TryGetValue(call.MethodName.Substring(4), out var value))
            {
                result = value is AutomationObject inner ? inner.Instance : value;
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
