// Stand-in for the rank module's alliance cards that the game's report delegates name (types only).
namespace URankModule
{
	public class AllianceV2InviteCard
	{
	}

	public class AllianceV2CommonPlayerCard
	{
	}
}
