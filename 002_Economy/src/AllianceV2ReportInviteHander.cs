/*
 * Report handler signature taking the invite card that raised it and a button's Transform.
 */
using LT.Zdk.GuildsV2;
using LT.Zdk.GuildsV2.Models;
using UnityEngine;
using URankModule;

public delegate void AllianceV2ReportInviteHandler( AllianceV2InviteCard sender, Transform buttonTransform );
