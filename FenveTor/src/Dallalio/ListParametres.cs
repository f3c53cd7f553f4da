/*
 * Holds the settings and values for one field in a plain, mutable object that has no behavior of
 * its own. Three internal constructors fill different subsets of the ten members. Any member a
 * constructor skips keeps its default: null for strings, false for bools and 0 for numbers. Every
 * member is reachable afterwards through an internal property with a plain getter and setter, so
 * callers in the same assembly can set any remaining values later.
 */
using System.Net.Mail;

namespace Dallalio {
	public class ListParametres {
		/// <summary>
		/// Sets eight members. ValeurRequete stays null and NumChamps stays 0.
		/// </summary>
		internal ListParametres(string iNomChamps, string iNewChamps, bool iIsVisible, OKTypeChamps iTypeChamps, int iTaille, bool iIsNull, string iNullMessage, string iValeurChamps) {
			NomChamps		= iNomChamps;
			NewChamps		= iNewChamps;
			TypeChamps		= iTypeChamps;
			Taille			= iTaille;
			IsVisible		= iIsVisible;
			IsNull			= iIsNull;
			NullMessage		= iNullMessage;
			ValeurChamps	= iValeurChamps;
		}
		/// <summary>
		/// Sets only five members. NewChamps and ValeurRequete stay null, IsVisible stays false,
		/// and Taille and NumChamps stay 0, so readers must tolerate those defaults.
		/// </summary>
		internal ListParametres(string iNomChamps, OKTypeChamps iTypeChamps, bool iIsNull, string iNullMessage, string iValeurChamps) {
			NomChamps		= iNomChamps;
			TypeChamps		= iTypeChamps;
			IsNull			= iIsNull;
			NullMessage		= iNullMessage;
			ValeurChamps	= iValeurChamps;
		}
		/// <summary>
		/// Is the only constructor that sets all ten members.
		/// </summary>
		internal ListParametres(string iNomChamps, string iNewChamps, bool iIsVisible, OKTypeChamps iTypeChamps, int iTaille, bool iIsNull, string iNullMessage, string iValeurChamps, string iValeurRequete, short iNumChamps) {
			NomChamps		= iNomChamps;
			NewChamps		= iNewChamps;
			TypeChamps		= iTypeChamps;
			IsVisible		= iIsVisible;
			Taille			= iTaille;
			IsNull			= iIsNull;
			NullMessage		= iNullMessage;
			ValeurChamps	= iValeurChamps;
			ValeurRequete	= iValeurRequete;
			NumChamps		= iNumChamps;
		}

		/// <summary>
		/// Backing fields for the properties below. No setter checks or converts its value, so null
		/// strings and negative numbers are stored as given.
		/// </summary>
		private string		m_NomChamps;
		private string		m_NewChamps;
		private OKTypeChamps m_TypeChamps;
		private int			m_Taille;
		private bool		m_IsVisible;
		private bool		m_IsNull;
		private string		m_NullMessage;
		private string		m_ValeurChamps;
		private string		m_ValeurRequete;
		/// <summary>
		/// Because this is a short, NumChamps holds values from -32768 to 32767 only.
		/// </summary>
		private short		m_NumChamps;

		internal string NomChamps {
			get {
				return m_NomChamps;
			}
			set {
				m_NomChamps = value;
			}
		}
		internal string NewChamps {
			get {
				return m_NewChamps;
			}
			set {
				m_NewChamps = value;
			}
		}
		internal OKTypeChamps TypeChamps {
			get {
				return m_TypeChamps;
			}
			set {
				m_TypeChamps = value;
			}
		}
		internal int Taille {
			get {
				return m_Taille;
			}
			set {
				m_Taille = value;
			}
		}
		internal bool IsVisible {
			get {
				return m_IsVisible;
			}
			set {
				m_IsVisible = value;
			}
		}
		internal bool IsNull {
			get {
				return m_IsNull;
			}
			set {
				m_IsNull = value;
			}
		}
		internal string NullMessage {
			get {
				return m_NullMessage;
			}
			set {
				m_NullMessage = value;
			}
		}
		internal string ValeurChamps {
			get {
				return m_ValeurChamps;
			}
			set {
				m_ValeurChamps = value;
			}
		}
		internal string ValeurRequete {
			get {
				return m_ValeurRequete;
			}
			set {
				m_ValeurRequete = value;
			}
		}
		internal short NumChamps {
			get {
				return m_NumChamps;
			}
			set {
				m_NumChamps = value;
			}
		}
	}
}
