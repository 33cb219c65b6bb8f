/*
 * Try<T, E> stores either the result of a function or the exception of type E that it threw.
 * Create runs the function at once and catches its exception. An exception that cannot be viewed
 * as E is rethrown from the constructor and escapes Create, so only E failures are captured.
 * Reading Value on a failure throws the stored exception object again.
 */
using System;

namespace Agricola.Extensions
{
    internal class Try<T, E> where E : Exception
    {
        private T value;
        private bool hasValue;

        private E exception;

        private Try(T item)
        {
            value = item;
            hasValue = true;
        }

        /// <summary>
        /// This constructor is reached from Create's catch block. When As&lt;E&gt; yields no value,
        /// the original exception is thrown here and propagates out of Create.
        /// </summary>
        private Try(Exception exception)
        {
            var ex = exception.As<E>();
            ex.HasValue.Match(null, f => throw exception);
            this.exception = ex.Get();

            hasValue = false;
        }

        public T Value
        {
            get
            {
                if (!hasValue)
                {
                    // The stored exception object is thrown again, so each read of Value on a
                    // failed Try throws that same instance.
                    throw exception;
                }

                return value;
            }
        }

        public bool HasValue
        {
            get
            {
                return hasValue;
            }
        }

        public E Exception
        {
            get
            {
                return exception;
            }
        }

        public T Get()
        {
            return Value;
        }

        /// <summary>
        /// func runs right away with Unit.Value as its argument; no work is deferred.
        /// </summary>
        public static Try<T, E> Create(Func<Unit, T> func)
        {
            try
            {
                return new Try<T, E>(func(Unit.Value));
            }
            catch (Exception e)
            {
                return new Try<T, E>(e);
            }
        }
    }

    internal static class Try
    {
        public static Try<T, E> Create<T, E>(Func<Unit, T> func) where E : Exception
        {
            return Try<T, E>.Create(func);
        }

        /// <summary>
        /// With E fixed to Exception, every exception thrown by func is captured.
        /// </summary>
        public static Try<T, Exception> Create<T>(Func<Unit, T> func)
        {
            return Create<T, Exception>(func);
        }
    }
}
