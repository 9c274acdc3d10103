/// <summary>
/// Delegate type that receives data from the server as a single string.
/// </summary>
public delegate void OnServerCallback(string data);  
