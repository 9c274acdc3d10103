/*
 * Motd card kinds whose integer values are their positions, 0 through 24, as the trailing comments
 * record; inserting a member before the end would shift every later value away from those
 * comments.
 */
using UnityEngine;

public enum MotdCardType {
	StarterPack,	// 0
	FreeGiftWithPurchase,	// 1
	FlashSale,	// 2
	RateThisGame,	// 3
	FacebookConnect,	// 4
	StarterPackAndroid,	// 5
	StarterPackKindle,	// 6
	LapserPack,	// 7
	SpeedSeed,	// 8
	MusicPromoKeithUrban,	// 9
	SiloIntro,	// 10
	SiloTeaser,	// 11
	PrizedHorse,	// 12
	WelcomeWagon,	// 13
	CaliforniaCow,	// 14
	CaliforniaCowEnded,	// 15
	EventComingsoon,	// 16
	EndOfEvent,	// 17
	HeroHouse, 	// 18
	PremiumFH,	// 19
	EventIntro, // 20
	ZadeCrossPromo, // 21
	RepeatBuyer, // 22
	Boosts, // 23
	EventExpiringSoon, // 24
}
