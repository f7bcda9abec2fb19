/*
 * Abstract analytics calls: custom events with a parameter dictionary, plus begin, completed and
 * failed reports for a mission ID.
 */
using System.Collections.Generic;
namespace SXPluginSDK
{
    public abstract class SXAnalysisPlugin
    {
        public abstract void CustomEvent(string eventID, Dictionary<string, object> parameters);

        public abstract void onBegin(string missionID);

        public abstract void onCompleted(string missionID);

        public abstract void onFaild(string missionID, string failedCause);



    }
}
