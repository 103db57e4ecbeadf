using System.Collections.Generic;
using System.Text;
using System.IO.Ports;

namespace Model{
	/// <summary>
	/// Only builds command byte lists. Sending them is left to the caller, for example through
	/// Serial.write.
	/// </summary>
	public class TP650{

        /// <summary>
        /// The code ends with a single 0x00 terminator, so cod must not contain a NUL character.
        /// codEAN8 and codUPCA use the same layout.
        /// </summary>
        public List<byte> codEAN13(string cod){
			List<byte> bytes = new List<byte>();
			bytes.Add( 0x1d );
			bytes.Add( 0x6b );
			bytes.Add( 0x02 );
			bytes.AddRange( Encoding.ASCII.GetBytes( cod ) );
			bytes.Add( 0x00 );
			return bytes;
		}
        public List<byte> codEAN8(string cod){
			List<byte> bytes = new List<byte>();
			bytes.Add( 0x1d );
			bytes.Add( 0x6b );
			bytes.Add( 0x03 );
			bytes.AddRange( Encoding.ASCII.GetBytes( cod ) );
			bytes.Add( 0x00 );
			return bytes;
		}
        public List<byte> codUPCA(string cod){
			List<byte> bytes = new List<byte>();
			bytes.Add( 0x1d );
			bytes.Add( 0x6b );
			bytes.Add( 0x00 );
			bytes.AddRange( Encoding.ASCII.GetBytes( cod ) );
			bytes.Add( 0x00 );
			return bytes;
		}
        public List<byte> cod128(string cod){
			List<byte> bytes = new List<byte>();
			bytes.Add( 0x1d );
			bytes.Add( 0x6b );
			bytes.Add( 0x49 );
			// A single count byte of cod.Length + 2, so "ABC" gives 0x05. Beyond 253 characters
			// the cast wraps.
			bytes.Add( (byte)(cod.Length + 2) );
			bytes.AddRange( new byte[]{ 0x7b, 0x42 } );//code set B
			bytes.AddRange( Encoding.ASCII.GetBytes( cod ) );
			return bytes;
		}

        /// <summary>
        /// The cast keeps only the low 8 bits, so 300 becomes 44.
        /// </summary>
        public List<byte> alturaCodBarras( int altura ){
			List<byte> bytes = new List<byte>();
			bytes.Add( 0x1d );
			bytes.Add( 0x68 );
			bytes.Add( (byte)altura);
			return bytes;
		}

		public List<byte> textoNegrito( string texto ){
			List<byte> bytes = new List<byte>();
			bytes.Add( 0x1b );
			bytes.Add( 0x21 );
			bytes.Add( 0x00 );//fonte normal
			bytes.Add( 0x1b );
			bytes.Add( 0x47 );
			bytes.Add( 0xff );//negrito
			bytes.AddRange( Encoding.ASCII.GetBytes( texto ) );
			bytes.Add( 0x1b );
			bytes.Add( 0x47 );
			bytes.Add( 0x00 );//negrito off
			return bytes;
		}

		public List<byte> textoCondensado( string texto ){
			List<byte> bytes = new List<byte>();
			bytes.Add( 0x1b );
			bytes.Add( 0x21 );
			bytes.Add( 0x00 );//fonte normal
			bytes.Add( 0x1b );
			bytes.Add( 0x4d );
			bytes.Add( 0x01 );//fonte condensada
			bytes.AddRange( Encoding.ASCII.GetBytes( texto ) );
			bytes.Add( 0x1b );
			bytes.Add( 0x4d );
			bytes.Add( 0x00 );//condensada off
			return bytes;
		}

		public List<byte> cortePapel(){
			return new List<byte>( new byte[]{ 0x1b, 0x6d } );
		}

		/// <summary>
		/// pino and pulso are each cut to a single byte.
		/// </summary>
		public List<byte> abreGaveta( int pino, int pulso ){
			List<byte> bytes = new List<byte>();
			bytes.Add( 0x10 );
			bytes.Add( 0x14 );
			bytes.Add( 0x01 );
			bytes.Add( (byte)pino );
			bytes.Add( (byte)pulso );

			return bytes;
		}

		public List<byte> qrcode( int size, string data ){
			// The length field counts the data plus 3 and is sent low byte first. For example, 300
			// characters give 303, sent as 0x2F, 0x01. This holds only while the data is ASCII,
			// one byte per character.
			int len = data.Length + 3;

			List<byte> bytes = new List<byte>();
			bytes.AddRange( new byte[]{ 0x1d, 0x28, 0x6b, 0x04, 0x00, 0x31, 0x41, 0x32, 0x00 } );
			//Seleciona o tipo de QR code (pg) modo = 2, nivel erro = desprezado
			bytes.AddRange( new byte[]{ 0x1d, 0x28, 0x6b, 0x03, 0x00, 0x31, 0x43 } );
			bytes.Add( (byte)size );
			//Seleciona o tamanho de cada ponto do QR code (pn)
			bytes.Add( 0x1d );
			bytes.Add( 0x28 );
			bytes.Add( 0x6b );
			bytes.Add( (byte)(len % 256) );
			bytes.Add( (byte)(len / 256) );
			bytes.Add( 0x31 );
			bytes.Add( 0x50 );
			bytes.Add( 0x30 );
			//grava dados (cn = 0x31)
			bytes.AddRange( Encoding.ASCII.GetBytes( data ) );
			bytes.AddRange( new byte[]{ 0x1d, 0x28, 0x6b, 0x03, 0x00, 0x31, 0x51, 0x30 } );
			//imprime QR code

			return bytes;
		}

		public List<byte> pedeStatusDrawer(){
			return new List<byte>( new byte[]{ 0x10, 0x04, 0x01 } );
		}
		public List<byte> pedeStatusBotaoFeed(){
			return new List<byte>( new byte[]{ 0x10, 0x04, 0x02 } );
		}
		public List<byte> pedeStatusPapelTampa(){
			return new List<byte>( new byte[]{ 0x10, 0x04, 0x04 } );
		}
		public List<byte> pedeStatusNivelPapel(){
			return new List<byte>( new byte[]{ 0x1d, 0x72, 0x01 } );
		}

		///<summary>
		///		Retorna verdadeiro caso a gaveta esteja aberta
		///</summary>
		public bool drawerOn( byte status ){
			// True unless every bit of 0x17 is set: 0x17 gives false, 0x16 gives true.
			return !( ( status&0x17 ) == 0x17 );
		}
		///<summary>
		///		Retorna verdadeiro caso o botão esteja pressionado
		///</summary>
		public bool botaoFeedPressed( byte status ){
			// Only the low five bits are compared, so 0x3A gives true.
			return ( status&0x1f ) == 0x1a;
		}
		///<summary>
		///		Retorna verdadeiro caso o papel e a tampa estejam OK
		///</summary>
		public bool papelTampaOK( byte status ){
			// False only when status & 0x73 equals 0x72, for example with status 0x76.
			return !( ( status&0x73 ) == 0x72 );
		}
		///<summary>
		///		Retorna verdadeiro caso o papel esteja no nível correto
		///</summary>
		public bool nivelPapeOK( byte status ){
			// False only when status & 0x1c equals 0x0c, for example with 0x0c or 0x0f.
			return !( ( status&0x1c ) == 0x0c );
		}

	}

}
