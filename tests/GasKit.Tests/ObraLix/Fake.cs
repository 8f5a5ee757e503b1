using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// Test helper: an object of interface T whose members answer from a table (by member name) and
    /// default to the return type's default; it counts the calls and keeps the handlers of its events.
    /// </summary>
    internal sealed class Fake<T> : RealProxy where T : class
    {
        private readonly Dictionary<string, Func<object[], object>> m_Answers = new Dictionary<string, Func<object[], object>>();
        private readonly Dictionary<string, Delegate> m_Handlers = new Dictionary<string, Delegate>();
        private readonly List<string> m_Calls = new List<string>();

        public Fake() : base(typeof(T))
        {
            Object = (T)GetTransparentProxy();
        }

        public T Object { get; private set; }

        public Fake<T> On(string Member, object Value)
        {
            m_Answers[Member] = Args => Value;
            return this;
        }

        public int Count(string Member)
        {
            return m_Calls.Count(Call => Call == Member);
        }

        public void Raise(string Event, params object[] Args)
        {
            Delegate handler;
            if (m_Handlers.TryGetValue(Event, out handler) && handler != null)
                handler.DynamicInvoke(Args);
        }

        public override IMessage Invoke(IMessage Msg)
        {
            var call = (IMethodCallMessage)Msg;
            string name = call.MethodName;
            m_Calls.Add(name);

            object result = null;
            if (name.StartsWith("add_") || name.StartsWith("remove_"))
            {
                string evt = name.Substring(name.IndexOf('_') + 1);
                Delegate current;
                m_Handlers.TryGetValue(evt, out current);
                m_Handlers[evt] = name.StartsWith("add_")
                    ? Delegate.Combine(current, (Delegate)call.Args[0])
                    : Delegate.Remove(current, (Delegate)call.Args[0]);
            }
            else
            {
                Func<object[], object> answer;
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                if (m_Answers.TryGetValue(name, out answer))
                    result = answer(call.Args);
                else if (type.IsValueType && type != typeof(void))
                    result = Activator.CreateInstance(type);
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
