/*
 * Reports the network as connected whenever Unity's reachability is anything other than
 * NotReachable.
 */
using UnityEngine;

/// <summary>
/// 网络检测
/// </summary>
public class NetworkTools
{
    private static NetworkTools instance = null;

    public static NetworkTools GetInstance()
    {
        if (instance == null)
        {
            instance = new NetworkTools();
        }
        return instance;
    }

    //是否连接网络
    public bool isConnectNewwork()
    {
        return Application.internetReachability != NetworkReachability.NotReachable;
    }
}
