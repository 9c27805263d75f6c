/*
 * Lets a test answer IRallaTiaService calls without a server: DispatchProxy sends every call to
 * Invoke, which looks up the answer by method name and wraps its result in a finished task.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using AlbeNia.Services.Interfaces;

namespace AlbeNia.Tests
{
    /// <summary>
    /// An IRallaTiaService whose answers a test gives by operation name.
    /// </summary>
    public class FakeService : DispatchProxy
    {
        public Dictionary<string, Func<object[], object>> Answers { get; } = new Dictionary<string, Func<object[], object>>();

        public static IRallaTiaService Create(string operation, Func<object[], object> answer)
        {
            var service = Create<IRallaTiaService, FakeService>();
            ((FakeService)(object)service).Answers[operation] = answer;
            return service;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            // An operation with no answer throws KeyNotFoundException, which fails the test.
            var result = Answers[method.Name](args);
            // Every answered method must return Task<T>: T comes from the return type, and the
            // answer object is handed to Task.FromResult<T>, so it must be assignable to T.
            var fromResult = typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(method.ReturnType.GetGenericArguments()[0]);
            return fromResult.Invoke(null, new[] { result });
        }
    }
}
