/*
 * Parameterless void delegate type, so it carries no result data itself.
 */
using UnityEngine;

public delegate void OnSendWeChatResult();
