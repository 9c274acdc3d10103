// There are 5 different types of alliance notifications. You can generate the appropriate
//   notification after some action has taken place.
public enum AllianceNotificationType
{
	// User join request was accepted
	JoinAccepted = 0,

	// User join request was denied
	JoinDenied,

	// User was promoted to alliance officer
	Promoted,

	// User was demoted from alliance officer
	Demoted,
	
	// User was kicked from alliance
	Kicked
}
