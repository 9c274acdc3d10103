// Stand-in for the outside SDK's alliance (guild) types that the game's delegates name. Nothing
// reads a member of them.
namespace LT.Zdk.GuildsV2
{
	public class CallbackArgs
	{
	}

	public class AllianceInfo
	{
	}
}

namespace LT.Zdk.GuildsV2.Models
{
	public class AllianceChatMessage
	{
	}
}
