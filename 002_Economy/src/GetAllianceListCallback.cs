/*
 * Callback signature delivering a call result and a list of AllianceInfo entries.
 */
using System.Collections.Generic;
using LT.Zdk.GuildsV2;

public delegate void GetAllianceListCallback( LT.Zdk.GuildsV2.CallbackArgs result, List< AllianceInfo > alliances );
