using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Model
{
	public class Serial
	{
		SerialPort port;
		Stream arquivo;

		/// <summary>
		/// Fixed at 115200 baud, 8N1. Call this first, because port stays null until it runs.
		/// A name that is no serial port of this machine (a file path) is opened as a file and the
		/// bytes are appended to it.
		/// </summary>
		public void connect( string porta ){
			if( !SerialPort.GetPortNames().Contains( porta ) ){
				arquivo = new FileStream( porta, FileMode.Append, FileAccess.Write, FileShare.ReadWrite );
				return;
			}
			port = new SerialPort( porta, 115200, Parity.None, 8, StopBits.One );
			port.Open();
		}

		public void write( List<byte> bytes ){
			if( arquivo != null ){
				arquivo.Write( bytes.ToArray(), 0, bytes.Count );
				arquivo.Flush();
			}
			else if( port.IsOpen )
				port.Write( bytes.ToArray(), 0, bytes.Count );
		}

		public void write( string s ){
			if( arquivo != null )
				write( new List<byte>( Encoding.ASCII.GetBytes( s ) ) );
			else if( port.IsOpen )
				port.Write( s );
		}

		public void close(){
			if( arquivo != null ) arquivo.Close();
			if( port != null ) port.Close();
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
