using System;
using System.Collections.Concurrent;
using Unity.Collections;

namespace Unity.Media
{
    /// <summary>
    /// Represents a handle to a reference type object.
    /// </summary>
    /// <typeparam name="T">The managed type to store.</typeparam>
    public class RefHandle<T>: IDisposable
        where T : class
    {
        T m_Target;

        /// <summary>
        /// Gets or sets the referenced object.
        /// </summary>
        public T Target
        {
            get => m_Target;
            // Assigning null leaves the same state as Dispose, so IsCreated reports false.
            set => m_Target = value;
        }

        /// <summary>
        /// Indicates whether or not the references is valid.
        /// </summary>
        public bool IsCreated => m_Target != null;

        /// <summary>
        /// Releases the references.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases the references
        /// </summary>
        /// <param name="disposing">True if <see cref="Dispose()"/> is called, false otherwise.</param>
        public void Dispose(bool disposing)
        {
            // Only drops the reference; the target itself is not disposed. IsCreated becomes
            // false, and repeated calls are harmless.
            m_Target = default(T);

            // Finalization is suppressed only when the argument is true.
            if (disposing)
                GC.SuppressFinalize(this);
        }
    }
}
