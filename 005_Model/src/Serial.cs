using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Threading;

namespace Model
{
	public class Serial
	{
		SerialPort port;

		/// <summary>
		/// Fixed at 115200 baud, 8N1. Call this first, because port stays null until it runs.
		/// </summary>
		public void connect( string porta ){
			port = new SerialPort( porta, 115200, Parity.None, 8, StopBits.One );
			port.Open();
		}

		public void write( List<byte> bytes ){
			if( port.IsOpen )
				port.Write( bytes.ToArray(), 0, bytes.Count );
		}

		public void write( string s ){
			if( port.IsOpen )
				port.Write( s );
		}

		public void cleanRecv(){
			if( !port.IsOpen ) return;
			port.ReadExisting();
		}

		/// <summary>
		/// Polls for at most 10 × 200 ms = 2 s, then reads anyway, waiting per port.ReadTimeout.
		/// </summary>
		public byte readByte(){
			for( int i = 0; port.BytesToRead == 0 && i < 10; i++ )
				Thread.Sleep( 200 );
			int b = port.ReadByte();
			Console.WriteLine( "LIDO: " + b + " - " + b.ToString("x") );
			return (byte)b;
		}
	}
}
