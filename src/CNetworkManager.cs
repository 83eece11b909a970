/*
 * Owns one CFreeNetUnityService connection: Awake adds the service component, subscribes the
 * status and message handlers, and registers this manager with CPacketSender. Status events go to
 * the CRankTitle on this GameObject, and packets go to message_receiver. A disconnect destroys the
 * service and runs Awake again, so a fresh service is ready for the next connect.
 */
using System.Net.Sockets;
using UnityEngine;
using FreeNetUnity;
using FreeNet;

public class CNetworkManager : MonoBehaviour
{
    // 상태 변경 알림.
    CFreeNetUnityService gameserver;
    string received_msg;//수신된 메세지


    public CRankTitle message_receiver;//수신 메세지를 연결 할 클라이언트


    void Awake()
    {
        received_msg = string.Empty;
        gameserver = gameObject.AddComponent<CFreeNetUnityService>();
        gameserver.appcallback_on_status_changed
            += new CFreeNetUnityService.StatusChangedHandler(on_status_changed);
        gameserver.appcallback_on_message
           += new CFreeNetUnityService.MessageHandler(on_message);
        CPacketSender.network_manager = this;
    }
    
    public void connect(int index)
    {
        gameserver.connects("game-server.example", 36363);
    }

    public void Disconnect()
    {
        if(is_connected() == true)
            gameserver.QuitDisconnect();
    }

    public bool is_connected()
    {
        return gameserver.is_connected();
    }

    void on_status_changed(NETWORK_EVENT status)
    {
        switch (status)
        {
            case NETWORK_EVENT.connected:
                {
                    // GetComponent finds the right receiver because CRankTitle.Start adds this
                    // manager to its own GameObject.
                    received_msg += "on connected\n";

                    //메시지 수신자에게 콜백.
                    GetComponent<CRankTitle>().on_connected();
                }
                break;

            case NETWORK_EVENT.disconnected:
                {
                    GetComponent<CRankTitle>().on_Disconnected();
                    received_msg += "disconnected\n";
                    // Calling Awake again replaces the destroyed service and subscribes both
                    // handlers on the new one.
                    Destroy(gameserver);
                    Awake();
                }
                break;
        }
    }

    void on_message(CPacket msg)
    {
        // message_receiver must be set before a packet arrives; CRankTitle.enter sets it to itself
        // before connecting.
        message_receiver.on_recv(msg);
    }


    /// <summary>
    /// 패킷 전송
    /// </summary>
    /// <param name="msg"></param>
    /// <returns></returns>
    public bool send(CPacket msg)
    {
        return gameserver.send(msg);
    }
}
