/*
 * Declares the void callback signatures the client uses: raw byte payloads for received, reset and
 * sent data, a connection flag, status objects from ClassLibrary for logs, sections, zones, video
 * files and the central, plain status text, thread notices, and login and logout carrying an int.
 */
using System;
using ClassLibrary;

namespace ClassLibraryClient
{
	public delegate void DataRecieveHandler(Byte[] data);
	public delegate void ResetRecieveHandler(Byte[] data);
	public delegate void SendDataHandler(Byte[] data);
    public delegate void ConnectionHandler(bool connected);
	public delegate void LogEventHandler(Log log);
	public delegate void SectionEventHandler(SektionStatus sek);
	public delegate void ZoneEventHandler(ZoneStatus zone);
	public delegate void VredReceivedHandler(VredStatus status);
	public delegate void VideoFileReceivedHandler(VideoFile file);
	public delegate void StatusEventHandler(string status);
	public delegate void ThreadHandler(string identifyThread, bool isDeleting);
    public delegate void LoggedInHandler(int fastighet);
    public delegate void LoggedOutHandler(int foo);
    public delegate void CentralTimeReceivedHandler(CentralTimeStatus time);
    public delegate void CentralConectionStatusHandler(CentralConnectionStatus status);

}
