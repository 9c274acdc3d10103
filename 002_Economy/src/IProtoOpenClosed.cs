/// <summary>
/// Proto data that carries a read-write openExpression of type ProtoExpression.
/// </summary>
public interface IProtoOpenClosed
{
	ProtoExpression openExpression { get; set; }
}
