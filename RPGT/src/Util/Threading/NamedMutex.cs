namespace Util.Threading
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Named mutex that grants one-at-a-time mutually exclusive access to a shared resource.
    /// </summary>
    public sealed class NamedMutex : WaitHandle
    {
        /// <summary>
        /// The modify state.
        /// </summary>
        private const uint MUTEX_MODIFY_STATE = 0x0001;

        /// <summary>
        /// The all access.
        /// </summary>
        private const uint MUTEX_ALL_ACCESS = 0x1F0001;

        /// <summary>
        /// The error already exists.
        /// </summary>
        private const int ERROR_ALREADY_EXISTS = 183;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr CreateMutex(IntPtr lpMutexAttributes, bool bInitialOwner, string lpName);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr OpenMutex(uint dwDesiredAccess, bool bInheritHandle, string lpName);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool ReleaseMutex(IntPtr hMutex);

        /// <summary>
        /// Initializes a new instance of the <see cref="NamedMutex"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="create">if set to <c>true</c> [create].</param>
        /// <param name="initiallyOwned">if set to <c>true</c> [initially owned].</param>
        public NamedMutex(string name, bool create, bool initiallyOwned)
        {
            bool createdNew;
            this.CreateNamedMutex(name, create, initiallyOwned, out createdNew);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NamedMutex"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="initiallyOwned">if set to <c>true</c> [initially owned].</param>
        /// <param name="createdNew">if set to <c>true</c> [created new].</param>
        public NamedMutex(string name, bool initiallyOwned, out bool createdNew)
        {
            this.CreateNamedMutex(name, true, initiallyOwned, out createdNew);
        }

        /// <summary>
        /// Creates the named mutex.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="create">if set to <c>true</c> [create].</param>
        /// <param name="initiallyOwned">if set to <c>true</c> [initially owned].</param>
        /// <param name="createdNew">if set to <c>true</c> [created new].</param>
        private void CreateNamedMutex(string name, bool create, bool initiallyOwned, out bool createdNew)
        {
            // Defaults to false so every failure or open path reports an existing mutex.
            createdNew = false;

            IntPtr handle;
            if (create)
            {
                // When the mutex already exists, initiallyOwned is ignored and this process does
                // not own it, so callers must check createdNew before assuming ownership.
                handle = CreateMutex(IntPtr.Zero, initiallyOwned, name);
            }
            else
            {
                // Opening never creates, so createdNew stays false and a missing name fails here.
                handle = OpenMutex(MUTEX_ALL_ACCESS, false, name);
            }

            if (handle == IntPtr.Zero)
            {
                // With SetLastError on the import, the failing call's Win32 error is turned into a
                // matching exception, so a null handle never reaches the Handle property.
                Marshal.ThrowExceptionForHR(Marshal.GetHRForLastWin32Error());
            }

            // CreateMutex returns a valid handle even when the name already exists, so only the
            // last Win32 error tells a new mutex from an opened one; this check must stay before
            // any other call that could overwrite that error.
            if (create && Marshal.GetLastWin32Error() != ERROR_ALREADY_EXISTS)
            {
                createdNew = true;
            }

            this.Handle = handle;
        }

        /// <summary>
        /// Releases this instance.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException">NamedMutex has been disposed.</exception>
        public bool Release()
        {
            IntPtr handle = this.Handle;
            // A disposed wait handle reports InvalidHandle, so releasing after dispose throws
            // instead of passing a dead handle to the native call.
            if (handle == InvalidHandle)
            {
                throw new ObjectDisposedException(null, "NamedMutex has been disposed.");
            }

            // Returns false rather than throwing when the calling thread does not own the mutex.
            return ReleaseMutex(handle);
        }
    }
}
