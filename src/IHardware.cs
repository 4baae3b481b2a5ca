/*
 * Contract for a lap-timing decoder: serial-port control, clock reset, plus lap-completed and tick
 * events.
 */
using System;

namespace LapCounter
{
	public interface IHardware
	{
		event EventHandler<ComPacketEventArgs> LapCompletedEvent;

		event EventHandler<EventArgs> TickEvent;

		string AutoSetComPort();

		void CloseComPort();

		void OpenComPort(string portNum);

		void DisconnectEvents();

		void ResetDecoderClock();
	}
}
