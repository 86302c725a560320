/*
 * Describes the terminal layout of each satellite board type. Each subclass sets a name, a type
 * code and an availability table in its constructor, with 36 entries except 125 for the wireless
 * sensor central. The base class answers questions about availability, base or double grouping and
 * labels from that table. GetSatellite turns a numeric type code into a fresh instance, and
 * callers then pass 1-based terminal numbers to IsDisponibile, GetMorsettiAbilitati and
 * GetDescrizioneMorsetto. Names and labels go through the language manager, so RaptorClass.mainP
 * must exist before any type is built.
 */
using System.Collections.Generic;

using Raptor;
using Raptor.Windows;
using CoreLib.EEProm;

namespace Raptor.Class 
{	
    public abstract class Satellite
    {        
		/// <summary>
		/// Terminal count and the length of zona_disponibile; a subclass that changes it must do so
		/// before allocating the array, as TIPO_SAT_CENATRALE_RAPTOR does.
		/// </summary>
		protected int N_MORSETTI = 36;

		/// <summary>
		/// Availability per terminal, indexed from 0, so terminal n is entry n-1; entries a
		/// constructor never sets stay false.
		/// </summary>
		protected bool[] zona_disponibile;
		protected bool wireless;
        protected bool is_virtual;

        protected string nome;
        protected int idSat;

        protected Satellite() { }
        /// <summary>
        /// Reads RaptorClass.mainP.GestoreLingua on every call, so that object must already exist
        /// when constructors or labels run.
        /// </summary>
        protected static string _TL(string s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }
		public bool IsDisponibile(int num_morsetto)
		{
			// Converts the 1-based terminal number to an array index; 0, negatives and numbers
			// above N_MORSETTI return false instead of indexing out of range.
			num_morsetto--;
			if (num_morsetto < 0 || num_morsetto >= N_MORSETTI) return false;		
			return zona_disponibile[num_morsetto];
		}
		public bool isWireless()
		{
			return wireless;
		}

        public bool isVirtual()
        {
            return is_virtual;
        }        
		
		/// <summary>
		/// Double terminals are 11-16 on the base board and 25 up to N_MORSETTI on the expansion,
		/// which with 36 terminals gives 6 plus 12. The rule looks at terminal numbers only, not at
		/// the availability table.
		/// </summary>
		public bool IsDoppio(int num_morsetto)
		{
			if (
				(num_morsetto >= 11 && num_morsetto <= 16)  ||
				(num_morsetto >= 25 && num_morsetto <= N_MORSETTI)
				) return true;
			return false;
		}

        /// <summary>
        /// Terminals 1-16 (1-10 and their doubles 11-16) are on the base board; everything above
        /// counts as expansion.
        /// </summary>
        public bool IsBase(int num_morsetto)
        {
            if (num_morsetto > 0 && num_morsetto <= 16) return true;
            return false;
        }

		/// <summary>
		/// Collects the 1-based numbers of available terminals in ascending order; for
		/// TIPO_SAT_XSAT2 it gives 1, 2, 11, 12, and it gives an empty array when nothing is
		/// enabled.
		/// </summary>
		public virtual int[] GetMorsettiAbilitati()
		{
			List<int> l = new List<int>();			
			for(int i = 0; i < N_MORSETTI; i++)
				if(zona_disponibile[i])					
				l.Add(i + 1);
			return l.ToArray();
		}
        public string Nome
        {
            get
            {
                return nome;
            }
        }


        /// <summary>
        /// Builds the label from translated parts and a number local to its group. Examples: 5
        /// gives base n. 5, 12 gives base double n. 2 (12 - 10), 20 gives expansion n. 4 (20 - 16), 30
        /// gives expansion double n. 6 (30 - 24). Unavailable terminals yield an empty string.
        /// </summary>
        public virtual string GetDescrizioneMorsetto(int morsetto)
        {
            if (!IsDisponibile(morsetto)) return "";

            string d = _TL("Mors. ");            
            if (IsBase(morsetto)) d += _TL("BASE") + " ";
            else d += _TL("ESP.") + " ";            

            if (IsDoppio(morsetto)) d += " " + _TL("DOPPIO") + " ";

            d += " n. ";

            // The subtractions restart the count in each group: base singles 1-10 stay as they
            // are, base doubles 11-16 become 1-6, expansion singles 17-24 become 1-8 and expansion
            // doubles 25-36 become 1-12.
            if (IsBase(morsetto) && !IsDoppio(morsetto)) d += (morsetto).ToString();
            else if (IsBase(morsetto) && IsDoppio(morsetto)) d += (morsetto - 10).ToString();
            else if (!IsBase(morsetto) && !IsDoppio(morsetto)) d += (morsetto - 16).ToString();
            else if (!IsBase(morsetto) && IsDoppio(morsetto)) d += (morsetto - 24).ToString();

            return d;
        }

        public override string ToString()
        {
            return nome;
        }
               
        /// <summary>
        /// Maps a stored type code to a new board instance; codes not listed here, such as 3 or 6,
        /// return null, so callers must check. The central, wireless sensor central and keypad
        /// types cannot be obtained through this method.
        /// </summary>
        public static Satellite GetSatellite(int tipoSat)
        {
            switch (tipoSat)
            {
                case 0: return new TIPO_SAT_GENERICO();     
                case 1: return new TIPO_SAT_MULTISAT();     
				case 2: return new TIPO_SAT_MINI();         
                case 4: return new TIPO_SAT_SAT03_04();     
                case 5: return new TIPO_SAT_SAT03P();       
                case 8: return new TIPO_SAT_SATW();         
                case 9: return new TIPO_SAT_SATW2();        
                case 13: return new TIPO_SAT_XGSM485();     
                case 16: return new TIPO_SAT_XSAT8();       
                case 17: return new TIPO_SAT_XSAT2();       
                case 18: return new TIPO_SAT_XSAT2D();      
                case 20: return new TIPO_SAT_BIK();         
                case 21: return new TIPO_SAT_PWCPT();       
                case 24: return new TIPO_SAT_XHP();         
                case 25: return new TIPO_SAT_XHP_VIRT();    
                default: return null;
            }
        }        
    }
  
    /// <summary>
    /// Central board: only terminals 1-3 are available.
    /// </summary>
    public class TIPO_SAT_CENATRALE : Satellite
    {
        public TIPO_SAT_CENATRALE()
        {
            nome = _TL("CENTRALE");
            idSat = -1;
            zona_disponibile = new bool[this.N_MORSETTI];
            wireless = false;
            is_virtual = false;
            for (int i = 0; i < this.N_MORSETTI; i++) 
            { 
                zona_disponibile[i] = (i < (3));
            }            
        }
    }

	/// <summary>
	/// Wireless sensor central: N_MORSETTI is raised to 125 before the array is allocated, and all
	/// 125 sensors are available.
	/// </summary>
	public class TIPO_SAT_CENATRALE_RAPTOR : Satellite
	{		
		public TIPO_SAT_CENATRALE_RAPTOR()
		{
			nome = _TL("SENSORI WIRELESS");
			idSat = -1;
			N_MORSETTI = 125;
			zona_disponibile = new bool[this.N_MORSETTI];
			wireless = false;
            is_virtual = false;

			for(int i = 0; i < this.N_MORSETTI; i++) 
			{ 
				zona_disponibile[i] = true;
			}
		}

		/// <summary>
		/// Labels ignore the base and double grouping, so any number, available or not, becomes a
		/// plain sensor label.
		/// </summary>
		public override string GetDescrizioneMorsetto(int nm)
		{
			return _TL("Sensore") + " " + nm.ToString();
		}
	}

	/// <summary>
	/// Keypad: only terminals 1 and 2 are available.
	/// </summary>
	public class TIPO_SAT_TASTIERA : Satellite
	{
		public TIPO_SAT_TASTIERA()
		{
			nome = _TL("TASTIERA");
			idSat = -1;
			zona_disponibile = new bool[this.N_MORSETTI];
			wireless = false;

			for(int i = 0; i < this.N_MORSETTI; i++) zona_disponibile[i] = false;
			zona_disponibile[0] = true;	
            zona_disponibile[1] = true;	
		}
		
	}

    /// <summary>
    /// Generic board where every non-double terminal, 1-10 and 17-24, is available.
    /// </summary>
    public class TIPO_SAT_GENERICO : Satellite
    {
        public TIPO_SAT_GENERICO()
        {
            nome = _TL("Generico");
            idSat = 1;
            zona_disponibile = new bool[this.N_MORSETTI];
            wireless = false;

            // The loop passes i+1 because IsDoppio takes terminal numbers, not array indexes.
            for (int i = 0; i < this.N_MORSETTI; i++) { if (!IsDoppio(i + 1)) zona_disponibile[i] = true; }
        }
    }
	
	/// <summary>
	/// Same layout as the generic board: terminals 1-10 and 17-24.
	/// </summary>
	public class TIPO_SAT_MULTISAT : Satellite
	{
		public TIPO_SAT_MULTISAT()
		{
			nome = _TL("MULTISAT");
			idSat = 1;
			zona_disponibile = new bool[this.N_MORSETTI];
			wireless = false;

			for(int i = 0; i < this.N_MORSETTI; i++) { if(!IsDoppio(i+1)) zona_disponibile[i] = true; }
		}
	}

	/// <summary>
	/// Terminals 1-3 only, labelled by plain number without base or expansion grouping.
	/// </summary>
	public class TIPO_SAT_MINI : Satellite
	{
		public TIPO_SAT_MINI()
		{
			nome = _TL("TIPO_SAT_XIO");
			idSat = 2;
			zona_disponibile = new bool[this.N_MORSETTI];
			wireless = false;
			for(int i = 0; i < this.N_MORSETTI; i++) zona_disponibile[i] = false;
			zona_disponibile[0] = true;	
			zona_disponibile[1] = true;	
			zona_disponibile[2] = true;	
		}

		public override string GetDescrizioneMorsetto(int nm)
		{
			return _TL("Mors. ") + " " + nm.ToString();
		}
	}

    /// <summary>
    /// Terminals 1-8 and 21-28. In the inherited label 21-24 count as expansion singles and 25-28
    /// as expansion doubles, so 26 reads as expansion double n. 2.
    /// </summary>
    public class TIPO_SAT_SAT03_04 : Satellite
    {
        public TIPO_SAT_SAT03_04()
        {
            nome = _TL("SAT. 03_04");
            idSat = 4;
            zona_disponibile = new bool[this.N_MORSETTI];
            wireless = false;
            for (int i = 0; i < this.N_MORSETTI; i++) zona_disponibile[i] = false;
            for (int i = 0; i < 8; i++) zona_disponibile[i] = true;
            for (int i = 20; i < 28; i++) zona_disponibile[i] = true;
            
        }
    }
    /// <summary>
    /// Terminals 1-8, 11-18 and 21-36; 11-16 are base doubles, while 17 and 18 fall into the
    /// expansion single group.
    /// </summary>
    public class TIPO_SAT_SAT03P : Satellite
    {
        public TIPO_SAT_SAT03P()
        {
            nome = _TL("SAT. 03 Doppio");
            idSat = 5;
            zona_disponibile = new bool[this.N_MORSETTI];
            wireless = false;
            for (int i = 0; i < this.N_MORSETTI; i++) zona_disponibile[i] = false;
            for (int i = 0; i < 8; i++) zona_disponibile[i] = true;
            for (int i = 10; i < 18; i++) zona_disponibile[i] = true;
            for (int i = 20; i < 36; i++) zona_disponibile[i] = true;
        }

    }

    /// <summary>
    /// Wireless board with the same terminals as TIPO_SAT_SAT03_04, 1-8 and 21-28.
    /// </summary>
    public class TIPO_SAT_SATW : Satellite
    {
        public TIPO_SAT_SATW()
        {
            nome = _TL("SAT. W");
            idSat = 8;
            zona_disponibile = new bool[this.N_MORSETTI];
            wireless = true;
            for (int i = 0; i < this.N_MORSETTI; i++) zona_disponibile[i] = false;
            for (int i = 0; i < 8; i++) zona_disponibile[i] = true;
            for (int i = 20; i < 28; i++) zona_disponibile[i] = true;
        }

        public override string GetDescrizioneMorsetto(int nm)
        {
            // Compacts the numbering into sensors 1-16: base terminals keep their number and the
            // rest drop 12, so 21 becomes sensor 9 and 28 becomes sensor 16.
            if (IsBase(nm)) return _TL("Sensore") + " " + nm;
            else return _TL("Sensore") + " " + (nm - 12).ToString();
        }
    }

    /// <summary>
    /// Wireless board with terminals 1-32 available and 33-36 unavailable, labelled as plain sensor
    /// numbers.
    /// </summary>
    public class TIPO_SAT_SATW2 : Satellite
    {
        public TIPO_SAT_SATW2()
        {
            nome = _TL("SATW/XSATWS");
            idSat = 9;
            zona_disponibile = new bool[this.N_MORSETTI];
            wireless = true;
            for (int i = 0; i < this.N_MORSETTI; i++)
                if ((i >= 0 && i < 32))
                    zona_disponibile[i] = true;
                else
                    zona_disponibile[i] = false;
        }

        public override string GetDescrizioneMorsetto(int nm)
        {
            return _TL("Sensore") +  " " + nm;
        }
    }

	/// <summary>
	/// Terminals 1-20, covering the base singles, the base doubles 11-16 and expansion singles
	/// 17-20.
	/// </summary>
	public class TIPO_SAT_XSAT8 : Satellite
	{
		public TIPO_SAT_XSAT8()
		{
			nome = _TL("XSAT8");
			idSat = 16;
			zona_disponibile = new bool[this.N_MORSETTI];
			wireless = false;
			for(int i = 0; i < this.N_MORSETTI; i++) zona_disponibile[i] = false;
			for(int i = 0; i < 10; i++) zona_disponibile[i] = true;
			for(int i = 10; i < 20; i++) zona_disponibile[i] = true;
		}
	}

	/// <summary>
	/// Terminals 1, 2, 11 and 12: two base singles and their matching doubles.
	/// </summary>
	public class TIPO_SAT_XSAT2 : Satellite
	{
		public TIPO_SAT_XSAT2()
		{
			nome = _TL("XSAT2");
			idSat = 17;
			zona_disponibile = new bool[this.N_MORSETTI];
			wireless = false;
			
            for (int i = 0; i < this.N_MORSETTI; i++) zona_disponibile[i] = false;
			for(int i = 0; i < 2; i++) zona_disponibile[i] = true;
			for(int i = 10; i < 12; i++) zona_disponibile[i] = true;
		}
	}

	public class TIPO_SAT_XSAT2D : Satellite  // SAT XSAT2 DUALE
	{
		public TIPO_SAT_XSAT2D()
		{
			nome = _TL("XSAT2 Duale OC");
			idSat = 18;
			zona_disponibile = new bool[this.N_MORSETTI];
			wireless = false;

			// With no terminal enabled, every availability check returns false,
			// GetMorsettiAbilitati is empty and the inherited label is an empty string.
			for(int i = 0; i < this.N_MORSETTI; i++) zona_disponibile[i] = false;
		}
    }

    /// <summary>
    /// The name comes from a BITMAP8 whose description the language manager fills in; terminals 1-8
    /// are available and the rest keep the array default of false.
    /// </summary>
    public class TIPO_SAT_BIK : Satellite
    {
        public TIPO_SAT_BIK()
        {
            BITMAP8 b = new BITMAP8("TIPO_SAT_BIK", "TIPO_SAT_BIK");
            RaptorClass.mainP.GestoreLingua.SetBitmapTranslation(b);
            nome = b.Descrizione;
            idSat = 20;
            zona_disponibile = new bool[this.N_MORSETTI];                
            wireless = false;
            
            for (int i = 0; i < 8; i++) zona_disponibile[i] = true;
            
        }
	}

    /// <summary>
    /// Same terminal layout as TIPO_SAT_BIK, terminals 1-8, with its own bitmap-derived name.
    /// </summary>
    public class TIPO_SAT_PWCPT : Satellite
    {
        
        public TIPO_SAT_PWCPT()
        {
            BITMAP8 b = new BITMAP8("TIPO_SAT_PWCPT","PWCPT");
            RaptorClass.mainP.GestoreLingua.SetBitmapTranslation(b);
            nome = b.Descrizione;            
            idSat = 21;
            zona_disponibile = new bool[this.N_MORSETTI];
            
            wireless = false;
			
            for (int i = 0; i < 8; i++) zona_disponibile[i] = true;
		}
    }

    /// <summary>
    /// Terminals 1-32 available and labelled as plain sensor numbers.
    /// </summary>
    public class TIPO_SAT_XHP : Satellite  // idSat 24
    {

        public TIPO_SAT_XHP()
        {
            nome = _TL("TIPO_SAT_XHP");
            idSat = 24;
            zona_disponibile = new bool[this.N_MORSETTI];
            wireless = false;

            for (int i = 0; i < 32; i++)
                zona_disponibile[i] = true;
           
        }

        public override string GetDescrizioneMorsetto(int nm)
        {
            return _TL("Sensore") + " " + nm;
        }
    }

    /// <summary>
    /// The only type here flagged virtual; its first 16 terminals are available and labelled as
    /// sensors.
    /// </summary>
    public class TIPO_SAT_XHP_VIRT : Satellite   // id Sat 25, XSatHP virtuale
    {

        public TIPO_SAT_XHP_VIRT()
        {
            nome = _TL("XSATHP virtuale");
            idSat = 25;
            zona_disponibile = new bool[this.N_MORSETTI];
            is_virtual = true;

            for (int i = 0; i < 16; i++)                
                zona_disponibile[i] = true;
            
        }

        public override string GetDescrizioneMorsetto(int nm)
        {
            return _TL("Sensore") + " " + nm;
        }
    }

    /// <summary>
    /// Terminals 1-3 with plain-number labels, the same as TIPO_SAT_MINI.
    /// </summary>
    public class TIPO_SAT_XGSM485 : Satellite
	{
		public TIPO_SAT_XGSM485()
		{
			nome = _TL("TIPO_SAT_XGSM485");
			idSat = 13;
			zona_disponibile = new bool[this.N_MORSETTI];
			wireless = false;
			for(int i = 0; i < this.N_MORSETTI; i++) zona_disponibile[i] = false;
			zona_disponibile[0] = true;	
			zona_disponibile[1] = true;	
			zona_disponibile[2] = true;	
		}

		public override string GetDescrizioneMorsetto(int nm)
		{
			return _TL("Mors. ") + " " + nm.ToString();
		}
    }
}
