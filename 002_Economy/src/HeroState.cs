using UnityEngine;

/// <summary>
/// The trailing comments describe each state's meaning; EXPIRED_FRI is the friend's-hero version of
/// expiry.
/// </summary>
public enum HeroState {
	IDLE,	// in hero house
	BUSY,	// away dialog hero (home)
	EXPIRED,	// temporary hero left without enough food which means -coins permanently
	DISPATCHED,	// away work hero (away)
	SAD,	// dialog hero unhappy at home (tend to leave)
	EXPIRED_FRI	// friend's hero didn't recieve enough food
}
