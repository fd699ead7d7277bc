/*
 * Exchanges one request frame at a time with the server named in the IP app setting, on TCP port
 * 502. Connect must run before the first Write_Read. Each Write_Read writes the frame, gathers the
 * reply, strips its header and closes the socket, so the next call reconnects by itself. A single
 * 0xFF byte stands in for data when the reply is too short or the stream cannot be written or
 * read.
 */
using System.Net.Sockets;
using System.Configuration;

public class Client
{
    /// <summary>
    /// Static and shared by all instances; the IP form rewrites it, and the next connection uses
    /// the new value.
    /// </summary>
    public static string server = ConfigurationManager.AppSettings["IP"];
    public static int ID = 1;
    public byte[] write_buffer;
    public byte[] read_buffer = new byte[1024];

    TcpClient socketForServer;

    public string Connect()
    {
        try
        {
            socketForServer = new TcpClient(server, 502);
            return("");
        }
        catch
        {
            return "Error";
        }
    }

    public byte[] Write_Read(byte[] message)
    {
        // Reconnects when an earlier call on this instance has already closed the socket.
        if (!socketForServer.Connected)
        { socketForServer = new TcpClient(server, 502); }

        write_buffer = message;

        NetworkStream networkStream = socketForServer.GetStream();
        byte[] devuelta;
        if (networkStream.CanWrite)
        {
                networkStream.Write(write_buffer, 0, write_buffer.Length);
                if (networkStream.CanRead)
                {
                    int numberOfBytesRead = 0;
                    
                    // Each pass appends its chunk, and the header is stripped once from the whole reply.
                    var received = new System.IO.MemoryStream();
                    do
                    {
                        numberOfBytesRead = networkStream.Read(read_buffer, 0,read_buffer.Length);
                        received.Write(read_buffer, 0, numberOfBytesRead);
                       
                       
                    }
                    while (networkStream.DataAvailable);
                    byte[] reply = received.ToArray();
                    // Drops the 9 header bytes of a Modbus TCP read reply, so a 25-byte reply
                    // yields 16 data bytes, while 9 bytes or fewer yields the 0xFF marker.
                    if (reply.Length > 9)
                    {
                        devuelta = new byte[reply.Length - 9];
                        for (var w = 0; w < (reply.Length - 9); w++)
                        { devuelta[w] = reply[w+9]; }
                    }
                    else { byte[] iso = { 0xFF }; devuelta = iso; }

                    networkStream.Close();
                    socketForServer.Close();
                    return(devuelta);
                }
                else
                {
                    networkStream.Close();
                    socketForServer.Close();
                    byte[] iso = { 0xFF };
                    devuelta = iso;
                    return (devuelta);                  
                }
        }
        else
        {
            networkStream.Close();
            socketForServer.Close();
            byte[] iso = { 0xFF };
            devuelta = iso;
            return (devuelta);
            
        }

    }
}
