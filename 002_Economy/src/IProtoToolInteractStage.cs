/*
 * Extends IProtoObjectStage with an integer cost, a cost type string and two sound names.
 */
using UnityEngine;

public interface IProtoToolInteractStage : IProtoObjectStage
{
	int		costAmount					{ get; set; }
	string	costType					{ get; set; }
	string	onTapToolCompleteSound		{ get; set; }
	string	onTapToolInteractSound		{ get; set; }
}
