/*
 * Keeps one IPv4 TCP connection to a server. It connects by IP or host name, tries again a second
 * after each failure, and exchanges framed messages with ConnectionEvents. ConnectArgs_Completed
 * either starts the receive loop or schedules a retry through Reconnect and ConnectAgain, and it
 * raises "OnConnection" with the outcome. ReceiveCallback reads a fixed-size header of
 * semicolon-separated UTF-16 text, then reads the body in chunks of at most 512 bytes. Send keeps
 * at most one BeginSend in flight and holds later messages in _queue, and SendCallback drains that
 * queue under _locktoken.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ClassLibraryClient
{
    public class Connection
    {
        /// <summary>
        /// Backing field for Instance, created on first access.
        /// </summary>
        public static Connection instance;
        /// <summary>
        /// True while a BeginSend is outstanding. While it is set, Send queues messages instead of
        /// sending them, and SendCallback clears it once the queue is empty.
        /// </summary>
        public bool _isSending;
        /// <summary>
        /// Set only by ConnectArgs_Completed on a successful connect and cleared by Disconnect.
        /// While it is false, Send drops whatever it is given.
        /// </summary>
        public bool _isConnected;

        public Timer _pingTimer;
        /// <summary>
        /// Kept in a field so that the one-shot timer stays referenced until it fires.
        /// </summary>
        Timer _reconnectTimer;

        /// <summary>
        /// True from the start of a connect or a scheduled retry until ConnectArgs_Completed runs.
        /// Connect and Reconnect both check it, so attempts never overlap.
        /// </summary>
        public bool _isConnecting;
        public int _port;

        /// <summary>
        /// Remembered so that ConnectAgain can reconnect to the same endpoint.
        /// </summary>
        public EndPoint _ipEndPoint;
        public object _locktoken = new object();
        public string _ip = string.Empty;
        /// <summary>
        /// Messages waiting while a send is in flight, sent first in first out. It is touched only
        /// under _locktoken.
        /// </summary>
        public List<Byte[]> _queue = new List<Byte[]>();
        public Socket _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        public SocketAsyncEventArgs _connectArgs = new SocketAsyncEventArgs();

        /// <summary>
        /// Hooking Send to SendData makes anything raised through ConnectionEvents go out on this
        /// connection.
        /// </summary>
        public Connection()
        {
            _connectArgs.Completed += ConnectArgs_Completed;
            ConnectionEvents.Instance.SendData += Send;
        }

        public bool isConnected()
        {
            return _isConnected;
        }

        public static Connection Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Connection();
                }
                return instance;
            }
        }

        /// <summary>
        /// Ignored while a connection or an attempt already exists. A host name goes through DNS,
        /// and GetIPEndPointFromHostName throws if it finds no IPv4 address.
        /// </summary>
        public void Connect(string ip, int port)
        {
            if (!_isConnected && !_isConnecting)
            {
                _ip = ip;
                _port = port;

                IPAddress ipAddress;
                if (IPAddress.TryParse(ip, out ipAddress))
                {
                    _ipEndPoint = new IPEndPoint(ipAddress, port);
                }
                else
                {
                    _ipEndPoint = GetIPEndPointFromHostName(ip, port);
                }

                _connectArgs.UserToken = _socket;
                _connectArgs.RemoteEndPoint = _ipEndPoint;
                _socket.Blocking = true;
                // ConnectAsync returns false when it finished synchronously, and then Completed is
                // never raised, so the handler is called directly. The same return value sets
                // _isConnecting.
                if (!(_isConnecting = _socket.ConnectAsync(_connectArgs)))
                    ConnectArgs_Completed(_socket, _connectArgs);
            }
        }

        /// <summary>
        /// Takes the first IPv4 address in resolver order, because the socket is InterNetwork only.
        /// A host resolving to an IPv6 address and then an IPv4 address yields the IPv4 one.
        /// </summary>
        public static IPEndPoint GetIPEndPointFromHostName(string hostName, int port)
        {
            var addresses = Dns.GetHostAddresses(hostName);

            if (addresses.Length == 0)
            {
                throw new ArgumentException(
                    "Unable to retrieve address from specified host name.",
                    "hostName");
            }

            foreach (var addr in addresses)
            {
                if (addr.AddressFamily == AddressFamily.InterNetwork)
                {
                    return new IPEndPoint(addr, port);
                }
            }
            throw new ArgumentException(
                "Unable to retrieve ipv4 address from specified host name.",
                "hostName");
        }

        /// <summary>
        /// Can be reached from both the receive path and the send path. The first call leaves
        /// _isConnecting set through Reconnect, so any later call schedules no second retry.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                _isConnected = false;
                // A send that failed never completes, so the next connection starts sending anew.
                _isSending = false;
                _socket.Blocking = true;
                _socket.Shutdown(SocketShutdown.Both);
                _socket.Disconnect(true);
            }
            catch (Exception)
            {
                // A reset connection cannot be shut down; it is connected again all the same.
            }
            Reconnect();
        }

        /// <summary>
        /// Counts as success only when the finished operation was a Connect with
        /// SocketError.Success. _isConnecting is cleared first so that Reconnect can schedule a
        /// retry on failure, and a failed retry then repeats every second.
        /// </summary>
        public void ConnectArgs_Completed(object sender, SocketAsyncEventArgs e)
        {
            _isConnected = (e.LastOperation == SocketAsyncOperation.Connect && e.SocketError == SocketError.Success);
            _isConnecting = false;
            if (_isConnected)
            {
                // After connecting, the socket is non-blocking for the rest of its life.
                _socket.Blocking = false;
                Receive();
            }
            else
            {
                Reconnect();
            }

            ConnectionEvents.Instance.FireEvent("OnConnection", _isConnected);
        }

        /// <summary>
        /// Starts a new message with a fresh State and reads into Header from state.Read. If
        /// BeginReceive throws, the connection is dropped.
        /// </summary>
        public void Receive()
        {
            ClassLibrary.State state = new ClassLibrary.State();

            try
            {
                _socket.BeginReceive(state.Header, state.Read, state.Header.Length, SocketFlags.None, new AsyncCallback(ReceiveCallback), state);
            }
            catch
            {
                Disconnect();
            }
        }

        /// <summary>
        /// Reads up to length more body bytes at offset state.Read. Callers keep length at 512 or
        /// below.
        /// </summary>
        public void ReceiveBody(ClassLibrary.State state, int length)
        {
            try
            {
                _socket.BeginReceive(state.Body, state.Read, length, SocketFlags.None, new AsyncCallback(ReceiveCallback), state);
            }
            catch
            {
                Disconnect();
            }
        }

        /// <summary>
        /// One callback serves both phases. While state.Method is empty, the header is still being
        /// read; once the header is parsed, Method holds its name and later calls fill the body.
        /// </summary>
        public void ReceiveCallback(IAsyncResult result)
        {
            ClassLibrary.State state = (ClassLibrary.State)result.AsyncState;

            int read = 0;
            try
            {
                read = _socket.EndReceive(result);
            }
            catch
            {
                Disconnect();
                return;
            }
            // Nothing read: the server has closed the connection.
            if (read == 0)
            {
                Disconnect();
                return;
            }
            state.Read += read;
            if (state.Read > 0)
            {
                if (state.Method == string.Empty)
                {
                    if (state.Read < state.Header.Length)
                    {
                        try
                        {
                            // Asks for the rest of the header, at most 256 bytes per call. If 100
                            // bytes of a 300-byte header have arrived, it asks for min(256, 200) =
                            // 200.
                            _socket.BeginReceive(state.Header, state.Read, Math.Min(256, state.Header.Length - state.Read), SocketFlags.None, new AsyncCallback(ReceiveCallback), state);
                        }
                        catch
                        {
                            Disconnect();
                        }
                    }
                    else
                    {
                        // The whole header is decoded as UTF-16 and split on ';'. Field 0 is the
                        // body length, field 1 the type and field 2 the method, and any later
                        // fields are ignored. For example, "12;3;Login" means a 12-byte body, type
                        // "3" and method "Login".
                        string[] header = System.Text.Encoding.Unicode.GetString(state.Header, 0, state.Header.Length).Split(';');

                        int bodyLength;
                        // With fewer than three fields, a length that is not a number or a
                        // negative length, the framing cannot be trusted, so the connection is
                        // dropped.
                        if (header.Length < 3 || !int.TryParse(header[0], out bodyLength) || bodyLength < 0)
                        {
                            Disconnect();
                            return;
                        }

                        try
                        {
                            // A length too large to allocate is treated like a malformed header.
                            state.Body = new byte[bodyLength];
                        }
                        catch (OutOfMemoryException)
                        {
                            Disconnect();
                            return;
                        }
                        state.Type = header[1];
                        state.Method = header[2];
                        
                        // From here on, Read counts body bytes instead of header bytes.
                        state.Read = 0;

                        // With an empty body, the type field must be an integer and is itself the
                        // event payload. The next read is posted before the event fires, so
                        // handlers do not hold up receiving.
                        if (state.Body.Length == 0)
                        {
                            int type;
                            if (!int.TryParse(state.Type, out type))
                            {
                                Disconnect();
                                return;
                            }
                            Receive();
                            ConnectionEvents.Instance.FireEvent(state.Method, type);
                        }
                        else
                        {
                            // The first body read is capped at 512 bytes. A 1300-byte body arrives
                            // as reads of 512, 512 and 276, if each read is filled.
                            if (state.Body.Length < 512)
                            {
                                ReceiveBody(state, state.Body.Length);
                            }
                            else
                            {
                                ReceiveBody(state, 512);
                            }
                        }
                    }
                }
                else
                {
                    int remaining = state.Body.Length - state.Read;
                    if (state.Body.Length == state.Read)
                    {
                        // The next message's read is posted before the handlers run on the
                        // deserialized body.
                        Receive();
                        ConnectionEvents.Instance.FireEvent(state.Method, ClassLibrary.ByteConverter.Deserialize(state));
                    }
                    else
                    {
                        if (remaining <= 512)
                        {
                            ReceiveBody(state, remaining);
                        }
                        else
                        {
                            ReceiveBody(state, 512);
                        }
                    }
                }
            }
            else
            {
                Receive();
            }
        }

        /// <summary>
        /// While not connected, bytes are dropped rather than queued.
        /// </summary>
        public void Send(Byte[] bytes)
        {
            if (_isConnected)
            {
                // Checked and set under the lock that SendCallback takes, so a message is never
                // queued after the callback has found the queue empty, and two sends never overlap.
                lock (_locktoken)
                {
                    if (_isSending)
                    {
                        _queue.Add(bytes);
                    }
                    else
                    {
                        _isSending = true;
                        try
                        {
                            // The buffer travels as AsyncState so that SendCallback can compare
                            // its length with the bytes actually sent.
                            _socket.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, new AsyncCallback(SendCallback), bytes);
                        }
                        catch
                        {
                            Disconnect();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A short send sends the remainder before anything else. Only after the whole buffer has
        /// gone does the callback take the oldest queued message.
        /// </summary>
        void SendCallback(IAsyncResult result)
        {
            int read = 0;
            try
            {
                read = _socket.EndSend(result);
            }
            catch
            {
                Disconnect();
                return;
            }

            if (((byte[])result.AsyncState).Length != read)
            {
                // The rest is sent as its own buffer, so each partial send counts from what is left.
                byte[] rest = new byte[((byte[])result.AsyncState).Length - read];
                Array.Copy((byte[])result.AsyncState, read, rest, 0, rest.Length);
                _socket.BeginSend(rest, 0, rest.Length, SocketFlags.None, new AsyncCallback(SendCallback), rest);
            }
            else
            {
                lock (_locktoken)
                {
                    if (_queue.Count > 0)
                    {
                        Byte[] bytes = _queue[0];
                        _queue.RemoveAt(0);
                        // Cleared so that Send starts this message at once. Monitor locks are
                        // reentrant, so Send can take _locktoken again on the same thread.
                        _isSending = false;
                        Send(bytes);
                    }
                    else
                    {
                        _isSending = false;
                    }                        
                }
            }
        }

        /// <summary>
        /// _isConnecting is set before the timer starts, so repeated calls schedule one retry. A
        /// due time of 1000 ms with an infinite period fires once.
        /// </summary>
        public void Reconnect()
        {
            if (!_isConnected && !_isConnecting)
            {                
               _isConnecting = true;
               _reconnectTimer = new Timer(ConnectAgain, null, 1000, Timeout.Infinite);
            }
        }

        /// <summary>
        /// A second after a failed or lost connection. A refused socket, and event args whose connect
        /// completed at once, cannot connect again under Mono, so both are made anew.
        /// </summary>
        void ConnectAgain(object state)
        {
            // The previous socket is closed before it is replaced, whatever state it is in.
            _socket.Close();
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // The new args carry the remembered endpoint and need the handler subscribed again
            // because they are a new object.
            _connectArgs = new SocketAsyncEventArgs() { UserToken = _socket, RemoteEndPoint = _ipEndPoint };
            _connectArgs.Completed += ConnectArgs_Completed;
            // As in Connect, a synchronous completion calls the handler directly.
            if (!_socket.ConnectAsync(_connectArgs))
                ConnectArgs_Completed(_socket, _connectArgs);
        }
    }
}
