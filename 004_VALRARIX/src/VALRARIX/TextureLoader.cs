/*
 * Loads image files into Texture2D objects through the native RenderingPlugin library.
 * LoadTextureOperation owns one native operation handle, created from a path and destroyed by
 * Dispose or its finalizer. As a CustomYieldInstruction it keeps a coroutine waiting while the
 * state is Pending or InProgress. Once the operation completes, GetTexture creates an empty
 * texture, hands its native pointer to the plugin and issues a render-thread event that fills it.
 * TextureLoader ties Init and Cleanup to its own lifetime and runs one coroutine per request,
 * giving the result to a callback or a Task.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.Threading.Tasks;

namespace VALRARIX
{
    public class LoadTextureOperation : CustomYieldInstruction, IDisposable
    {
        [DllImport("RenderingPlugin", EntryPoint = "CreateLoadTextureOperation")]
        private static extern IntPtr CreateLoadTextureOperation(IntPtr path, int desiredWidth, int desiredHeight, bool preservAspectRatio);

        [DllImport("RenderingPlugin", EntryPoint = "DestroyLoadTextureOperation")]
        private static extern void DestroyLoadTextureOperation(IntPtr opPtr);

        [DllImport("RenderingPlugin", EntryPoint = "CancelLoadTextureOperation")]
        private static extern bool CancelLoadTextureOperation(IntPtr opPtr);

        [DllImport("RenderingPlugin", EntryPoint = "GetTextureWidth")]
        private static extern int GetTextureWidth(IntPtr opPtr);

        [DllImport("RenderingPlugin", EntryPoint = "GetTextureHeight")]
        private static extern int GetTextureHeight(IntPtr opPtr);

        [DllImport("RenderingPlugin", EntryPoint = "GetLoadTextureOperationState")]
        private static extern int GetLoadTextureOperationState(IntPtr opPtr);

        [DllImport("RenderingPlugin", EntryPoint = "GetLoadTextureOperationId")]
        private static extern int GetLoadTextureOperationId(IntPtr opPtr);

        [DllImport("RenderingPlugin", EntryPoint = "SetLoadTextureOperationTextureHandle")]
        private static extern void SetLoadTextureOperationTextureHandle(IntPtr opPtr, IntPtr texture);

        [DllImport("RenderingPlugin", EntryPoint = "GetRenderTextureEventFunc")]
        private static extern IntPtr GetRenderTextureEventFunc();

        /// <summary>
        /// Native handle, reset to zero once destroyed so that a second destroy does nothing.
        /// </summary>
        private IntPtr m_opPtr = IntPtr.Zero;

        public LoadTextureOperation(string path, int desiredWidth = -1, int desiredHeight = -1, bool preserveAspectRatio = true)
        {
            // The path is passed as a UTF-16 pointer in unmanaged memory and is freed right after
            // the create call returns.
            IntPtr pathPtr = Marshal.StringToHGlobalUni(path);
            m_opPtr = CreateLoadTextureOperation(pathPtr, desiredWidth, desiredHeight, preserveAspectRatio);
            Marshal.FreeHGlobal(pathPtr);
        }

        ~LoadTextureOperation()
        {
            DestroyLoadTextureOperation();
        }

        public void Dispose()
        {
            DestroyLoadTextureOperation();
            // After an explicit Dispose the finalizer is skipped. If Dispose is never called, the
            // finalizer still releases the handle.
            GC.SuppressFinalize(this);
        }

        private void DestroyLoadTextureOperation()
        {
            if (m_opPtr != IntPtr.Zero)
            {
                DestroyLoadTextureOperation(m_opPtr);
                m_opPtr = IntPtr.Zero;
            }
        }

        /// <summary>
        /// GetState casts the plugin's integer directly, so these members must keep their order,
        /// from Pending = 0 to Cancelled = 4.
        /// </summary>
        public enum State
        {
            Pending,
            InProgress,
            Completed,
            Failed,
            Cancelled
        }

        /// <summary>
        /// Unity checks this every frame. Waiting stops on Completed, Failed or Cancelled.
        /// </summary>
        public override bool keepWaiting
        {
            get
            {
                State state = GetState();
                return state == State.Pending || state == State.InProgress;
            }
        }

        public State GetState()
        {
            return (State)GetLoadTextureOperationState(m_opPtr);
        }

        public Texture2D GetTexture()
        {

            if (GetState() != State.Completed)
            {
                return null;
            }

            // The texture starts empty and is uploaded with Apply so that it has a native pointer.
            // Its pixels are written only when the render thread handles the event below, so it is
            // not yet filled when returned.
            Texture2D tex2D = new Texture2D(GetTextureWidth(m_opPtr), GetTextureHeight(m_opPtr), TextureFormat.ARGB32, false);
            tex2D.filterMode = FilterMode.Bilinear;
            tex2D.Apply();
            SetLoadTextureOperationTextureHandle(m_opPtr, tex2D.GetNativeTexturePtr());
            int eventId = GetLoadTextureOperationId(m_opPtr);
            // The operation id is passed as the event id, so the plugin's render-thread callback
            // can tell which operation's pixels to copy.
            GL.IssuePluginEvent(GetRenderTextureEventFunc(), eventId);
            return tex2D;
        }
    }

    public class TextureLoader : MonoBehaviour
    {
        [DllImport("RenderingPlugin", EntryPoint = "Init")]
        private static extern void Init();

        [DllImport("RenderingPlugin", EntryPoint = "Cleanup")]
        private static extern void Cleanup();

        [DllImport("RenderingPlugin", EntryPoint = "GetNumThreads")]
        public static extern int GetNumThreads();

        /// <summary>
        /// The plugin is initialized when this component starts and cleaned up when it is
        /// destroyed.
        /// </summary>
        void Start()
        {
            Init();
        }

        void OnDestroy()
        {
            Cleanup();
        }

        /// <summary>
        /// Failed reports null directly. Cancelled falls through to GetTexture, which also returns
        /// null. The operation is disposed only after the second WaitForEndOfFrame, one frame after
        /// the plugin event was issued.
        /// </summary>
        private static IEnumerator Coroutine(string path, int width, int height, bool preserveAspectRatio, Action<Texture2D> callback)
        {
            using (LoadTextureOperation op = new LoadTextureOperation(path, width, height, preserveAspectRatio))
            {
                yield return op;

                if(op.GetState() == LoadTextureOperation.State.Failed)
                {
                    if(callback != null)
                    {
                        callback(null);
                    }
                    yield break;
                }

                yield return new WaitForEndOfFrame();
                Texture2D tex = op.GetTexture();
                yield return new WaitForEndOfFrame();
                if(callback != null)
                {
                    callback(tex);
                }
            }
        }

        public Task<Texture2D> LoadTextureAsync(string path, int width = -1, int height = -1, bool preserveAspectRatio = true)
        {
            var tcs = new TaskCompletionSource<Texture2D>();
            // Failure gives a null result rather than an exception. The Task never completes if
            // the coroutine stops early, for example when this component's GameObject is
            // deactivated or destroyed.
            StartCoroutine(Coroutine(path, width, height, preserveAspectRatio, tex => tcs.SetResult(tex)));
            return tcs.Task;
        }

        /// <summary>
        /// Same as the Task form, but the callback may be null, in which case the result is
        /// dropped.
        /// </summary>
        public void LoadTextureAsync(string path, int width, int height, bool preserveAspectRatio, Action<Texture2D> callback)
        {
            StartCoroutine(Coroutine(path, width, height, preserveAspectRatio, callback));
        }
    }
}
