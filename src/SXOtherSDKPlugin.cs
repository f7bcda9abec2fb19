/*
 * Abstract base whose CustomMethod, given an SDK name and method name, does nothing unless
 * overridden.
 */
using UnityEngine;
namespace SXPluginSDK
{
    public abstract class SXOtherSDKPlugin
    {

        public virtual void CustomMethod(string sdkName, string methodName)
        {
        }
    }
}
