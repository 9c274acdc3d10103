/*
 * Report handler signature taking the sender, a chat message and a button's Transform.
 */
using LT.Zdk.GuildsV2;
using LT.Zdk.GuildsV2.Models;
using UnityEngine;
using URankModule;

public delegate void AllianceV2ReportChatMessageHandler( object sender, AllianceChatMessage message, Transform buttonTransform );
