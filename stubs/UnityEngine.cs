// Stands in for the Unity engine, the host that loads this SDK; the sources use none of its members.
namespace UnityEngine
{
}
