using UnityEngine;

// Different state of the cart
enum DriveState
{
	/// <summary>
	/// Cart states; the combined last value covers one cart leaving empty while another arrives
	/// full.
	/// </summary>
	Away,
	Arrived,
	DriveInFull,
	DriveOutFull,
	DriveInEmpty,
	DriveOutEmptyDriveInFull
}
