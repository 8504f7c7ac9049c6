using System;
using System.Runtime.InteropServices;

namespace Util.Threading
{
    /// <summary>
    /// Creates a named Mutex that can be used as a signaling mechanism across processes.
    /// </summary>
    public sealed class NamedMutex : System.Threading.WaitHandle
    {
        #region Public -- Interface

        /// <summary>Create an instance of NamedMutex.</summary>
        /// <param name="name">the name of the Mutex.</param>
        /// <param name="create">whether or not to create the Mutex or just open it.</param>
        /// <param name="initiallyOwned">If this is creating the lock, whether or not the calling thread should own the mutex.</param>
        public NamedMutex(string name, bool create, bool initiallyOwned)
        {
            // The created flag is discarded here; use the other constructor to learn it.
            bool createdNew = false;
            CreateNamedMutex(name, create, initiallyOwned, out createdNew);
        }

        /// <summary>Create a NamedMutex instance.</summary>
        /// <param name="name">the name of the Mutex.</param>
        /// <param name="initiallyOwned">whetehr or not the mutex should be owned by the calling thread.</param>
        /// <param name="createdNew">True if the named mutex was newly created</param>
        public NamedMutex(string name, bool initiallyOwned, out bool createdNew)
        {
            CreateNamedMutex(name, true, initiallyOwned, out createdNew);
        }


        /// <summary>Release the mutex signalling other threads/processes that it is OK to use it.</summary>
        public bool Release()
        {
            IntPtr mutexHandle = Handle;

            // Once the WaitHandle is disposed, Handle reads as InvalidHandle; this check reports
            // that as ObjectDisposedException instead of passing it to ReleaseMutex.
            if (mutexHandle == InvalidHandle)
            {
                throw new ObjectDisposedException(null, "NamedMutex has been disposed.");
            }

            // Returns false rather than throwing when the calling thread does not own the mutex.
            return ReleaseMutex(mutexHandle);
        }
        #endregion Public -- Interface

        #region Implementation

        #region PInvoke for mutex

        /// <summary>
        /// kernel32 constant for full access to the mutex object.  
        /// This constant is available in C++ but is not defined when importing into C#.  
        /// The value was taken from here: https://msdn.microsoft.com/en-us/library/windows/desktop/ms684653(v=vs.85).aspx
        /// <seealso cref="https://msdn.microsoft.com/en-us/library/windows/desktop/ms684653(v=vs.85).aspx"/>
        /// </summary>
        const uint MUTEX_ALL_ACCESS = 0x1F0001;

        const uint MUTEX_MODIFY_STATE = 0x00000001;

        const int ERROR_ALREADY_EXISTS = 183;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern IntPtr CreateMutex(IntPtr lpMutexAttributes, bool bInitialOwner, string lpName);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern IntPtr OpenMutex(uint dwDesiredAccess, bool bInheritHandle, string lpName);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool ReleaseMutex(IntPtr hMutex);

        #endregion PInvoke for mutex

        private void CreateNamedMutex(
          string name, bool create,
          bool initiallyOwned, out bool createdNew)
        {
            // Stays false on the open path and when the name already exists.
            createdNew = false;

            IntPtr mutexHandle;

            if (create)
            {
                mutexHandle = CreateMutex(
                  IntPtr.Zero, initiallyOwned, name);
            }
            else
            {
                // Opening never sets createdNew and ignores initiallyOwned; the caller must wait
                // on the handle to own it.
                mutexHandle = OpenMutex(
                  MUTEX_ALL_ACCESS, false, name);
            }

            // A zero handle means the OS call failed; the last Win32 error is turned into a
            // managed exception, so no handle is ever stored on failure.
            if (mutexHandle == IntPtr.Zero)
            {
                Marshal.ThrowExceptionForHR(Marshal.GetHRForLastWin32Error());
            }

            // CreateMutex returns a valid handle even when the name already exists, so only the
            // last error tells a new mutex from an existing one. The check must run right after
            // the P/Invoke, before any other call can overwrite the last error.
            if (create &&
              Marshal.GetLastWin32Error() != ERROR_ALREADY_EXISTS)
            {
                createdNew = true;
            }

            this.Handle = mutexHandle;
        }

        #endregion Implementation
    }
}
