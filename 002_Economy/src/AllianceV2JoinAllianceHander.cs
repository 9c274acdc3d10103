/*
 * Declares three delegate types: one takes an alliance and a result callback, one carries the
 * result, and one reports an alliance.
 */
using LT.Zdk.GuildsV2;
using LT.Zdk.GuildsV2.Models;
using UnityEngine;
using URankModule;

public delegate void AllianceV2JoinAllianceHandler( AllianceInfo allianceInfo, AllianceResultCallback callback );

public delegate void AllianceResultCallback( LT.Zdk.GuildsV2.CallbackArgs result );

public delegate void AllianceV2ReportAllianceHandler( object sender, AllianceInfo alliance, Transform buttonTransform );
