// Stand-in for the Unity engine: AndroidJavaClass/AndroidJavaObject, the bridge to the Android device (billing, install).
using System;

namespace UnityEngine
{
    /// <summary>
    /// The device behind the Java bridge. Billing stays in force: every payment is answered unpaid,
    /// except one payment after a test's own call to <see cref="AnswerNextPayAsPaid"/>.
    /// </summary>
    public static class AndroidDevice
    {
        static bool sNextPaid;

        /// <summary>The path of the last package handed to the installer, or null.</summary>
        public static string InstalledPath { get; internal set; }

        /// <summary>Test hook: the next payment (only that one) is answered as paid.</summary>
        public static void AnswerNextPayAsPaid() { sNextPaid = true; }

        /// <summary>
        /// Answers a payment as the Java side would, on a later frame: onDangbeiPayResult("code=C#order=ID")
        /// on the AndroidMessageReceiver component, C being 1 when paid, 0 otherwise.
        /// </summary>
        internal static void Pay(string orderID)
        {
            string result = "code=" + (sNextPaid ? 1 : 0) + "#order=" + orderID;
            sNextPaid = false;
            FrameHooks.Later(() =>
            {
                foreach (GameObject root in Engine.roots.ToArray())
                    foreach (GameObject go in Engine.Subtree(root))
                        foreach (Component c in go.components.ToArray())
                            if (c is MonoBehaviour mb && c.GetType().Name == "AndroidMessageReceiver")
                            {
                                Engine.Send(mb, "onDangbeiPayResult", result, true);
                                return;
                            }
                Debug.LogWarning("No AndroidMessageReceiver for the payment result " + result);
            });
        }

        internal static string MemoryStatus()
        {
            return "used " + (GC.GetTotalMemory(false) / 1024) + " KB";
        }
    }

    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            if (typeof(FieldType) == typeof(AndroidJavaObject)) return (FieldType)(object)new AndroidJavaObject(fieldName);
            return default(FieldType);
        }

        public void Call(string methodName, params object[] args)
        {
            if (methodName == "openDangbeiPay") AndroidDevice.Pay(args.Length > 1 ? args[1] as string : null);
            else if (methodName == "install") AndroidDevice.InstalledPath = args.Length > 0 ? args[0] as string : null;
        }

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
        {
            if (methodName == "memoryStatus" && typeof(ReturnType) == typeof(string)) return (ReturnType)(object)AndroidDevice.MemoryStatus();
            return default(ReturnType);
        }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
