// Stand-in for Serialize.Linq.Nodes.ExpressionNode from the Serialize.Linq package, which the NuGet registry here
// does not serve. The contract library only names it as a parameter type; it calls none of its members.
namespace Serialize.Linq.Nodes
{
    using System.Runtime.Serialization;

    [DataContract(Name = "ExpressionNode")]
    public abstract class ExpressionNode
    {
    }
}
