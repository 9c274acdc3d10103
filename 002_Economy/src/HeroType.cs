/*
 * Eight character kinds, numbered 0 to 7 by their declared order.
 */
using UnityEngine;

public enum HeroType {
	Hero, Unused, Knight, DialogHero, Dog, Cat, Player, NPC
}
