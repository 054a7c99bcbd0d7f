using System.ComponentModel;

using System;

/// <summary>
/// Each instance object of this class will represent a row in the Orders Table.
/// </summary>
namespace XamDataGridFormulaEditor
{
	/// <summary>
	/// Each setter through ColumnZ raises PropertyChanged with its own property name on every
	/// assignment, even when the value is unchanged, so a bound grid can refresh that one cell.
	/// </summary>
	public class Order : INotifyPropertyChanged
	{
		// Orders table fields

		int _id;
		/// <summary>
		/// Order ID
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; RaisePropertyChanged("ID"); }
		}

		string _symbol;
		/// <summary>
		/// Order Symbol
		/// </summary>
		public string Symbol
		{
			get { return _symbol; }
			set { _symbol = value; RaisePropertyChanged("Symbol"); }
		}


		string _side;
		/// <summary>
		/// Order Side
		/// </summary>
		public string Side
		{
			get { return _side; }
			set { _side = value; RaisePropertyChanged("Side"); }
		}

		int _size;
		/// <summary>
		/// Order Size
		/// </summary>
		public int Size
		{
			get { return _size; }
			set { _size = value; RaisePropertyChanged("Size"); }
		}

		int _filled;
		/// <summary>
		/// Order Filled
		/// </summary>
		public int Filled
		{
			get { return _filled; }
			set { _filled = value; RaisePropertyChanged("Filled"); }
		}

        int _remain;
        /// <summary>
        /// Order Remain
        /// </summary>
        public int Remain
        {
            get { return _remain; }
            set { _remain = value; RaisePropertyChanged("Remain"); }
        }

        string _type;
        /// <summary>
        /// Order Type
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; RaisePropertyChanged("Type"); }
        }

		public string _status;
		/// <summary>
		/// Order Status
		/// </summary>
		public string Status
		{
			get { return _status; }
			set { _status = value; RaisePropertyChanged("Status"); }
		}
		

		decimal _columnA;
		/// <summary>
		/// Order ColumnA
		/// </summary>
		public decimal ColumnA
		{
			get { return _columnA; }
			set { _columnA = value; RaisePropertyChanged("ColumnA"); }
		}


		decimal _columnB;
		/// <summary>
		/// Order ColumnB
		/// </summary>
		public decimal ColumnB
		{
			get { return _columnB; }
			set { _columnB = value; RaisePropertyChanged("ColumnB"); }
		}

		decimal _columnC;
		/// <summary>
		/// Order ColumnC
		/// </summary>
		public decimal ColumnC
		{
			get { return _columnC; }
			set { _columnC = value; RaisePropertyChanged("ColumnC"); }
		}

		decimal _columnD;
		/// <summary>
		/// Order ColumnD
		/// </summary>
		public decimal ColumnD
		{
			get { return _columnD; }
			set { _columnD = value; RaisePropertyChanged("ColumnD"); }
		}

		decimal _columnE;
		/// <summary>
		/// Order ColumnE
		/// </summary>
		public decimal ColumnE
		{
			get { return _columnE; }
			set { _columnE = value; RaisePropertyChanged("ColumnE"); }
		}

		decimal _columnF;
		/// <summary>
		/// Order ColumnF
		/// </summary>
		public decimal ColumnF
		{
			get { return _columnF; }
			set { _columnF = value; RaisePropertyChanged("ColumnF"); }
		}

		decimal _columnG;
		/// <summary>
		/// Order ColumnG
		/// </summary>
		public decimal ColumnG
		{
			get { return _columnG; }
			set { _columnG = value; RaisePropertyChanged("ColumnG"); }
		}

		decimal _columnH;
		/// <summary>
		/// Order ColumnH
		/// </summary>
		public decimal ColumnH
		{
			get { return _columnH; }
			set { _columnH = value; RaisePropertyChanged("ColumnH"); }
		}

		decimal _columnI;
		/// <summary>
		/// Order ColumnI
		/// </summary>
		public decimal ColumnI
		{
			get { return _columnI; }
			set { _columnI = value; RaisePropertyChanged("ColumnI"); }
		}

		decimal _columnJ;
		/// <summary>
		/// Order ColumnJ
		/// </summary>
		public decimal ColumnJ
		{
			get { return _columnJ; }
			set { _columnJ = value; RaisePropertyChanged("ColumnJ"); }
		}

		decimal _columnK;
		/// <summary>
		/// Order ColumnK
		/// </summary>
		public decimal ColumnK
		{
			get { return _columnK; }
			set { _columnK = value; RaisePropertyChanged("ColumnK"); }
		}

		decimal _columnL;
		/// <summary>
		/// Order ColumnL
		/// </summary>
		public decimal ColumnL
		{
			get { return _columnL; }
			set { _columnL = value; RaisePropertyChanged("ColumnL"); }
		}

		decimal _columnM;
		/// <summary>
		/// Order ColumnM
		/// </summary>
		public decimal ColumnM
		{
			get { return _columnM; }
			set { _columnM = value; RaisePropertyChanged("ColumnM"); }
		}

		decimal _columnN;
		/// <summary>
		/// Order ColumnN
		/// </summary>
		public decimal ColumnN
		{
			get { return _columnN; }
			set { _columnN = value; RaisePropertyChanged("ColumnN"); }
		}

		decimal _columnO;
		/// <summary>
		/// Order ColumnO
		/// </summary>
		public decimal ColumnO
		{
			get { return _columnO; }
			set { _columnO = value; RaisePropertyChanged("ColumnO"); }
		}

		decimal _columnP;
		/// <summary>
		/// Order ColumnP
		/// </summary>
		public decimal ColumnP
		{
			get { return _columnP; }
			set { _columnP = value; RaisePropertyChanged("ColumnP"); }
		}

		decimal _columnQ;
		/// <summary>
		/// Order ColumnQ
		/// </summary>
		public decimal ColumnQ
		{
			get { return _columnQ; }
			set { _columnQ = value; RaisePropertyChanged("ColumnQ"); }
		}

		decimal _columnR;
		/// <summary>
		/// Order ColumnR
		/// </summary>
		public decimal ColumnR
		{
			get { return _columnR; }
			set { _columnR = value; RaisePropertyChanged("ColumnR"); }
		}

		decimal _columnS;
		/// <summary>
		/// Order ColumnS
		/// </summary>
		public decimal ColumnS
		{
			get { return _columnS; }
			set { _columnS = value; RaisePropertyChanged("ColumnS"); }
		}

		decimal _columnT;
		/// <summary>
		/// Order ColumnT
		/// </summary>
		public decimal ColumnT
		{
			get { return _columnT; }
			set { _columnT = value; RaisePropertyChanged("ColumnT"); }
		}

		decimal _columnU;
		/// <summary>
		/// Order ColumnU
		/// </summary>
		public decimal ColumnU
		{
			get { return _columnU; }
			set { _columnU = value; RaisePropertyChanged("ColumnU"); }
		}

		decimal _columnV;
		/// <summary>
		/// Order ColumnV
		/// </summary>
		public decimal ColumnV
		{
			get { return _columnV; }
			set { _columnV = value; RaisePropertyChanged("ColumnV"); }
		}

		decimal _columnW;
		/// <summary>
		/// Order ColumnW
		/// </summary>
		public decimal ColumnW
		{
			get { return _columnW; }
			set { _columnW = value; RaisePropertyChanged("ColumnW"); }
		}

		decimal _columnX;
		/// <summary>
		/// Order ColumnX
		/// </summary>
		public decimal ColumnX
		{
			get { return _columnX; }
			set { _columnX = value; RaisePropertyChanged("ColumnX"); }
		}

		decimal _columnY;
		/// <summary>
		/// Order ColumnY
		/// </summary>
		public decimal ColumnY
		{
			get { return _columnY; }
			set { _columnY = value; RaisePropertyChanged("ColumnY"); }
		}

		decimal _columnZ;
		/// <summary>
		/// Order ColumnZ
		/// </summary>
		public decimal ColumnZ
		{
			get { return _columnZ; }
			set { _columnZ = value; RaisePropertyChanged("ColumnZ"); }
		}

        /// <summary>
        /// From here to ColumnBZ the setters raise no PropertyChanged. A change made after binding
        /// therefore sends no notice to a bound view. In this code only Initialize sets these
        /// columns.
        /// </summary>
        private decimal _columnAA;
        /// <summary>
        /// Order ColumnAA
        /// </summary>
        public decimal ColumnAA
        {
            get { return _columnAA; }
            set { _columnAA = value; }
        }

        private decimal _columnAB;
        /// <summary>
        /// Order ColumnAB
        /// </summary>
        public decimal ColumnAB
        {
            get { return _columnAB; }
            set { _columnAB = value; }
        }

        private decimal _columnAC;
        /// <summary>
        /// Order ColumnAC
        /// </summary>
        public decimal ColumnAC
        {
            get { return _columnAC; }
            set { _columnAC = value; }
        }

        private decimal _columnAD;
        /// <summary>
        /// Order ColumnAD
        /// </summary>
        public decimal ColumnAD
        {
            get { return _columnAD; }
            set { _columnAD = value; }
        }

        private decimal _columnAE;
        /// <summary>
        /// Order ColumnAE
        /// </summary>
        public decimal ColumnAE
        {
            get { return _columnAE; }
            set { _columnAE = value; }
        }

        private decimal _columnAF;
        /// <summary>
        /// Order ColumnAF
        /// </summary>
        public decimal ColumnAF
        {
            get { return _columnAF; }
            set { _columnAF = value; }
        }

        private decimal _columnAG;
        /// <summary>
        /// Order ColumnAG
        /// </summary>
        public decimal ColumnAG
        {
            get { return _columnAG; }
            set { _columnAG = value; }
        }

        private decimal _columnAH;
        /// <summary>
        /// Order ColumnAH
        /// </summary>
        public decimal ColumnAH
        {
            get { return _columnAH; }
            set { _columnAH = value; }
        }

        private decimal _columnAI;
        /// <summary>
        /// Order ColumnAI
        /// </summary>
        public decimal ColumnAI
        {
            get { return _columnAI; }
            set { _columnAI = value; }
        }

        private decimal _columnAJ;
        /// <summary>
        /// Order ColumnAJ
        /// </summary>
        public decimal ColumnAJ
        {
            get { return _columnAJ; }
            set { _columnAJ = value; }
        }

        private decimal _columnAK;
        /// <summary>
        /// Order ColumnAK
        /// </summary>
        public decimal ColumnAK
        {
            get { return _columnAK; }
            set { _columnAK = value; }
        }

        private decimal _columnAL;
        /// <summary>
        /// Order ColumnAL
        /// </summary>
        public decimal ColumnAL
        {
            get { return _columnAL; }
            set { _columnAL = value; }
        }

        private decimal _columnAM;
        /// <summary>
        /// Order ColumnAM
        /// </summary>
        public decimal ColumnAM
        {
            get { return _columnAM; }
            set { _columnAM = value; }
        }

        private decimal _columnAN;
        /// <summary>
        /// Order ColumnAN
        /// </summary>
        public decimal ColumnAN
        {
            get { return _columnAN; }
            set { _columnAN = value; }
        }

        private decimal _columnAO;
        /// <summary>
        /// Order ColumnAO
        /// </summary>
        public decimal ColumnAO
        {
            get { return _columnAO; }
            set { _columnAO = value; }
        }

        private decimal _columnAP;
        /// <summary>
        /// Order ColumnAP
        /// </summary>
        public decimal ColumnAP
        {
            get { return _columnAP; }
            set { _columnAP = value; }
        }

        private decimal _columnAQ;
        /// <summary>
        /// Order ColumnAQ
        /// </summary>
        public decimal ColumnAQ
        {
            get { return _columnAQ; }
            set { _columnAQ = value; }
        }

        private decimal _columnAR;
        /// <summary>
        /// Order ColumnAR
        /// </summary>
        public decimal ColumnAR
        {
            get { return _columnAR; }
            set { _columnAR = value; }
        }

        private decimal _columnAS;
        /// <summary>
        /// Order ColumnAS
        /// </summary>
        public decimal ColumnAS
        {
            get { return _columnAS; }
            set { _columnAS = value; }
        }

        private decimal _columnAT;
        /// <summary>
        /// Order ColumnAT
        /// </summary>
        public decimal ColumnAT
        {
            get { return _columnAT; }
            set { _columnAT = value; }
        }

        private decimal _columnAU;
        /// <summary>
        /// Order ColumnAU
        /// </summary>
        public decimal ColumnAU
        {
            get { return _columnAU; }
            set { _columnAU = value; }
        }

        private decimal _columnAV;
        /// <summary>
        /// Order ColumnAV
        /// </summary>
        public decimal ColumnAV
        {
            get { return _columnAV; }
            set { _columnAV = value; }
        }

        private decimal _columnAW;
        /// <summary>
        /// Order ColumnAW
        /// </summary>
        public decimal ColumnAW
        {
            get { return _columnAW; }
            set { _columnAW = value; }
        }

        private decimal _columnAX;
        /// <summary>
        /// Order ColumnAX
        /// </summary>
        public decimal ColumnAX
        {
            get { return _columnAX; }
            set { _columnAX = value; }
        }

        private decimal _columnAY;
        /// <summary>
        /// Order ColumnAY
        /// </summary>
        public decimal ColumnAY
        {
            get { return _columnAY; }
            set { _columnAY = value; }
        }

        private decimal _columnAZ;
        /// <summary>
        /// Order ColumnAZ
        /// </summary>
        public decimal ColumnAZ
        {
            get { return _columnAZ; }
            set { _columnAZ = value; }
        }

        private decimal _columnBA;
        /// <summary>
        /// Order ColumnBA
        /// </summary>
        public decimal ColumnBA
        {
            get { return _columnBA; }
            set { _columnBA = value; }
        }

        private decimal _columnBB;
        /// <summary>
        /// Order ColumnBB
        /// </summary>
        public decimal ColumnBB
        {
            get { return _columnBB; }
            set { _columnBB = value; }
        }

        private decimal _columnBC;
        /// <summary>
        /// Order ColumnBC
        /// </summary>
        public decimal ColumnBC
        {
            get { return _columnBC; }
            set { _columnBC = value; }
        }

        private decimal _columnBD;
        /// <summary>
        /// Order ColumnBD
        /// </summary>
        public decimal ColumnBD
        {
            get { return _columnBD; }
            set { _columnBD = value; }
        }

        private decimal _columnBE;
        /// <summary>
        /// Order ColumnBE
        /// </summary>
        public decimal ColumnBE
        {
            get { return _columnBE; }
            set { _columnBE = value; }
        }

        private decimal _columnBF;
        /// <summary>
        /// Order ColumnBF
        /// </summary>
        public decimal ColumnBF
        {
            get { return _columnBF; }
            set { _columnBF = value; }
        }

        private decimal _columnBG;
        /// <summary>
        /// Order ColumnBG
        /// </summary>
        public decimal ColumnBG
        {
            get { return _columnBG; }
            set { _columnBG = value; }
        }

        private decimal _columnBH;
        /// <summary>
        /// Order ColumnBH
        /// </summary>
        public decimal ColumnBH
        {
            get { return _columnBH; }
            set { _columnBH = value; }
        }

        private decimal _columnBI;
        /// <summary>
        /// Order ColumnBI
        /// </summary>
        public decimal ColumnBI
        {
            get { return _columnBI; }
            set { _columnBI = value; }
        }

        private decimal _columnBJ;
        /// <summary>
        /// Order ColumnBJ
        /// </summary>
        public decimal ColumnBJ
        {
            get { return _columnBJ; }
            set { _columnBJ = value; }
        }

        private decimal _columnBK;
        /// <summary>
        /// Order ColumnBK
        /// </summary>
        public decimal ColumnBK
        {
            get { return _columnBK; }
            set { _columnBK = value; }
        }

        private decimal _columnBL;
        /// <summary>
        /// Order ColumnBL
        /// </summary>
        public decimal ColumnBL
        {
            get { return _columnBL; }
            set { _columnBL = value; }
        }

        private decimal _columnBM;
        /// <summary>
        /// Order ColumnBM
        /// </summary>
        public decimal ColumnBM
        {
            get { return _columnBM; }
            set { _columnBM = value; }
        }

        private decimal _columnBN;
        /// <summary>
        /// Order ColumnBN
        /// </summary>
        public decimal ColumnBN
        {
            get { return _columnBN; }
            set { _columnBN = value; }
        }

        private decimal _columnBO;
        /// <summary>
        /// Order ColumnBO
        /// </summary>
        public decimal ColumnBO
        {
            get { return _columnBO; }
            set { _columnBO = value; }
        }

        private decimal _columnBP;
        /// <summary>
        /// Order ColumnBP
        /// </summary>
        public decimal ColumnBP
        {
            get { return _columnBP; }
            set { _columnBP = value; }
        }

        private decimal _columnBQ;
        /// <summary>
        /// Order ColumnBQ
        /// </summary>
        public decimal ColumnBQ
        {
            get { return _columnBQ; }
            set { _columnBQ = value; }
        }

        private decimal _columnBR;
        /// <summary>
        /// Order ColumnBR
        /// </summary>
        public decimal ColumnBR
        {
            get { return _columnBR; }
            set { _columnBR = value; }
        }

        private decimal _columnBS;
        /// <summary>
        /// Order ColumnBS
        /// </summary>
        public decimal ColumnBS
        {
            get { return _columnBS; }
            set { _columnBS = value; }
        }

        private decimal _columnBT;
        /// <summary>
        /// Order ColumnBT
        /// </summary>
        public decimal ColumnBT
        {
            get { return _columnBT; }
            set { _columnBT = value; }
        }

        private decimal _columnBU;
        /// <summary>
        /// Order ColumnBU
        /// </summary>
        public decimal ColumnBU
        {
            get { return _columnBU; }
            set { _columnBU = value; }
        }

        private decimal _columnBV;
        /// <summary>
        /// Order ColumnBV
        /// </summary>
        public decimal ColumnBV
        {
            get { return _columnBV; }
            set { _columnBV = value; }
        }

        private decimal _columnBW;
        /// <summary>
        /// Order ColumnBW
        /// </summary>
        public decimal ColumnBW
        {
            get { return _columnBW; }
            set { _columnBW = value; }
        }

        private decimal _columnBX;
        /// <summary>
        /// Order ColumnBX
        /// </summary>
        public decimal ColumnBX
        {
            get { return _columnBX; }
            set { _columnBX = value; }
        }

        private decimal _columnBY;
        /// <summary>
        /// Order ColumnBY
        /// </summary>
        public decimal ColumnBY
        {
            get { return _columnBY; }
            set { _columnBY = value; }
        }

        private decimal _columnBZ;
        /// <summary>
        /// Order ColumnBZ
        /// </summary>
        public decimal ColumnBZ
        {
            get { return _columnBZ; }
            set { _columnBZ = value; }
        }

        /// <summary>
        /// Leaves every field at its default: ID 0, strings null, numbers 0. Initialize is what
        /// fills a row.
        /// </summary>
        public Order() : base() { }

		/// <summary>
		/// Static variables used for creation of an Order Object
		/// </summary>
		static int _LastID = 1;
		/// <summary>
		/// Initialize indexes these letters with draws from 0 to Length - 1, so adding or removing
		/// letters needs no other change.
		/// </summary>
		static string _Letters = @"ABCDEFGHIJKLMNOPQRSTUVWXYZ";
		/// <summary>
		/// One generator is shared by all calls and seeded once when the class is first used.
		/// Creating a new Random per call could repeat values for calls made close together in
		/// time.
		/// </summary>
		static System.Random _rnd = new Random();
		/// <summary>
		/// Both tables are picked by Next(0, Length), so each entry has equal odds and new entries
		/// join the draw without other edits.
		/// </summary>
		static string[] _Sides = { "B", "S", "BC", "SS" };
		static string[] _Types = { "MKT", "L AGGR", "L BID", "L ASK", "L MID" };

		/// <summary>
		/// Order Initialization
		/// • ID = Incrementer
		/// • Symbol = Four random capital letters
		/// • Side = Random, equal chance of each of: ‘B’, ‘S’, ‘BC’, or ‘SS’.
		/// • Size = Random, below 100
		/// • Filled = 0
		/// • Status = Partial
		/// • Type = Random, equal chance of each of: ‘MKT’, ‘L AGGR’, ‘L BID’, ‘L ASK’, or ‘L MID’.
		/// </summary>
		static public Order Initialize()
		{
			// A fresh order has no subscribers yet, so the notifications raised by the setters
			// below reach no one.
			Order newOrder = new Order();
			// Post-increment: this order takes the current value and the counter moves on, so the
			// first order is 1 and the next is 2. The counter is static, shared by all orders and
			// never reset.
			newOrder.ID = _LastID++;
			// Makes four independent draws from the 26 letters. Next's upper bound is exclusive,
			// giving indexes 0 to 25. Letters may repeat, and two orders can share a symbol out of
			// 26^4 = 456,976 possibilities.
			newOrder.Symbol = String.Format(@"{0}{1}{2}{3}", _Letters[_rnd.Next(0, _Letters.Length)], _Letters[_rnd.Next(0, _Letters.Length)], _Letters[_rnd.Next(0, _Letters.Length)], _Letters[_rnd.Next(0, _Letters.Length)]);

			newOrder.Side = _Sides[_rnd.Next(0, _Sides.Length)];
			// Next(100) returns 0 to 99, so a size of zero is possible. The draw is kept in a
			// local so every derived column below reads the same value.
			int size = _rnd.Next(100);
			newOrder.Size = size;
			newOrder.Filled = 0;
            newOrder.Remain = size;
			newOrder.Status = "Partial";
			// Type is drawn after Symbol, Side and Size from the same generator, so reordering
			// these draws changes which value each field receives.
			newOrder.Type = _Types[_rnd.Next(0, _Types.Length)];

            // Each column is size plus a fixed offset, widened from int to decimal without loss.
            // For size 37, ColumnA is 41 and ColumnT is 60. Over all sizes, ColumnA spans 4 to 103
            // and ColumnT spans 23 to 122.
            newOrder.ColumnA = size + 4;
            newOrder.ColumnB = size + 5;
            newOrder.ColumnC = size + 6;
            newOrder.ColumnD = size + 7;
            newOrder.ColumnE = size + 8;
            newOrder.ColumnF = size + 9;
            newOrder.ColumnG = size + 10;
            newOrder.ColumnH = size + 11;
            newOrder.ColumnI = size + 12;
            newOrder.ColumnJ = size + 13;
            newOrder.ColumnK = size + 14;
            newOrder.ColumnL = size + 15;
            newOrder.ColumnM = size + 16;
            newOrder.ColumnN = size + 17;
            newOrder.ColumnO = size + 18;
            newOrder.ColumnP = size + 19;
            newOrder.ColumnQ = size + 20;
            newOrder.ColumnR = size + 21;
            newOrder.ColumnS = size + 22;
            newOrder.ColumnT = size + 23;
            // Offsets restart at 16 here, so ColumnU to ColumnZ hold the same values as ColumnM to
            // ColumnR. For size 37, ColumnU is 53, as is ColumnM.
            newOrder.ColumnU = size + 16;
            newOrder.ColumnV = size + 17;
            newOrder.ColumnW = size + 18;
            newOrder.ColumnX = size + 19;
            newOrder.ColumnY = size + 20;
            newOrder.ColumnZ = size + 21;

            // The AA to AZ block repeats the A to Z offsets exactly. At creation, ColumnAA equals
            // ColumnA, and so on letter by letter.
            newOrder.ColumnAA = size + 4;
            newOrder.ColumnAB = size + 5;
            newOrder.ColumnAC = size + 6;
            newOrder.ColumnAD = size + 7;
            newOrder.ColumnAE = size + 8;
            newOrder.ColumnAF = size + 9;
            newOrder.ColumnAG = size + 10;
            newOrder.ColumnAH = size + 11;
            newOrder.ColumnAI = size + 12;
            newOrder.ColumnAJ = size + 13;
            newOrder.ColumnAK = size + 14;
            newOrder.ColumnAL = size + 15;
            newOrder.ColumnAM = size + 16;
            newOrder.ColumnAN = size + 17;
            newOrder.ColumnAO = size + 18;
            newOrder.ColumnAP = size + 19;
            newOrder.ColumnAQ = size + 20;
            newOrder.ColumnAR = size + 21;
            newOrder.ColumnAS = size + 22;
            newOrder.ColumnAT = size + 23;
            newOrder.ColumnAU = size + 16;
            newOrder.ColumnAV = size + 17;
            newOrder.ColumnAW = size + 18;
            newOrder.ColumnAX = size + 19;
            newOrder.ColumnAY = size + 20;
            newOrder.ColumnAZ = size + 21;

            // Same offsets again: at creation, each of BA to BZ equals the column with the same
            // second letter in the A to Z block.
            newOrder.ColumnBA = size + 4;
            newOrder.ColumnBB = size + 5;
            newOrder.ColumnBC = size + 6;
            newOrder.ColumnBD = size + 7;
            newOrder.ColumnBE = size + 8;
            newOrder.ColumnBF = size + 9;
            newOrder.ColumnBG = size + 10;
            newOrder.ColumnBH = size + 11;
            newOrder.ColumnBI = size + 12;
            newOrder.ColumnBJ = size + 13;
            newOrder.ColumnBK = size + 14;
            newOrder.ColumnBL = size + 15;
            newOrder.ColumnBM = size + 16;
            newOrder.ColumnBN = size + 17;
            newOrder.ColumnBO = size + 18;
            newOrder.ColumnBP = size + 19;
            newOrder.ColumnBQ = size + 20;
            newOrder.ColumnBR = size + 21;
            newOrder.ColumnBS = size + 22;
            newOrder.ColumnBT = size + 23;
            newOrder.ColumnBU = size + 16;
            newOrder.ColumnBV = size + 17;
            newOrder.ColumnBW = size + 18;
            newOrder.ColumnBX = size + 19;
            newOrder.ColumnBY = size + 20;
            newOrder.ColumnBZ = size + 21;

            return newOrder;
		}

		/// <summary>
		/// Draws one of the five type codes with equal odds from the shared generator. Calling it
		/// advances the sequence that later orders receive.
		/// </summary>
		static public string RandomType()
		{
			return _Types[_rnd.Next(0, _Types.Length)];
		}
		#region INotifyPropertyChanged Members
		/// <summary>
		/// Presentation layer can subscribe to changes in data objects
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// safely raise the PropertyChanged event.
		/// </summary>
		/// <param name="name"></param>
		public void RaisePropertyChanged(string name)
		{
			// Raises when the name is null or empty, or when IsPropertyChangedActivated is true.
			// With the flag off, named changes are dropped, but a null or empty name still goes
			// through. WPF binding reads such a name as "all properties changed", so a bulk load
			// can end with one refresh per order. The flag is static, so turning it off silences
			// every Order at once. The handler is checked for null because no subscriber may be
			// attached.
			if (String.IsNullOrEmpty(name) || IsPropertyChangedActivated)
				if (PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		/// <summary>
		/// Flag to control whether PropertyChanged is raised every time
		/// a property is changed.  This flag can be useful when you are
		/// bulk loading data.
		/// </summary>
		public static bool IsPropertyChangedActivated = true;
		#endregion
	}
}
