// Stand-in for Unity's Unity.Collections package: RefHandle uses no member of it.
namespace Unity.Collections
{
}
