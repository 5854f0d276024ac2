/*
 * Mirrors a Java interface that holds only string constants. Each one is exposed as a C# const
 * under its Java field name, so its value is compiled into every caller, and changing it means
 * rebuilding them.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base;

[Register("com/getui/gtc/base/ProcessSwitchContract", "", "Com.Getui.Gtc.Base.IProcessSwitchContractInvoker")]
public interface IProcessSwitchContract : IJavaObject, System.IDisposable, IJavaPeerable
{
    [Register("CLASS_NAME")]
    public const string ClassName = "base-0";

    [Register("GET_INSTANCE")]
    public const string GetInstance = "base-1";

    [Register("METHOD_EXCEPTION")]
    public const string MethodException = "base-4";

    [Register("METHOD_NAME")]
    public const string MethodName = "base-2";

    [Register("METHOD_RETURN")]
    public const string MethodReturn = "base-3";

    /// <summary>
    /// Every other constant here begins with this prefix, so changing it alone breaks that shared
    /// pattern.
    /// </summary>
    [Register("MODULE_TAG")]
    public const string ModuleTag = "base-";
}
