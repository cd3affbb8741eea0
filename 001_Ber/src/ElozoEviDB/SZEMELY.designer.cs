#pragma warning disable 1591

namespace Ber.ElozoEviDB
{
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SZEMELY")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class SZEMELY : global::System.Data.Objects.DataClasses.EntityObject
	{
		public static SZEMELY CreateSZEMELY(int sZEMELYAZ, string vEZNEV, string uTONEV, string aDOAZON, string vAzon, bool diak, bool munkaltatoiAdomegallapitasValasztott)
		{
			SZEMELY sZEMELY = new SZEMELY();
			sZEMELY.SZEMELYAZ = sZEMELYAZ;
			sZEMELY.VEZNEV = vEZNEV;
			sZEMELY.UTONEV = uTONEV;
			sZEMELY.ADOAZON = aDOAZON;
			sZEMELY.VAzon = vAzon;
			sZEMELY.Diak = diak;
			sZEMELY.MunkaltatoiAdomegallapitasValasztott = munkaltatoiAdomegallapitasValasztott;
			return sZEMELY;
		}

		#region Primitive Properties
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int SZEMELYAZ
		{
			get
			{
				return _SZEMELYAZ;
			}
			set
			{
				if (_SZEMELYAZ != value)
				{
					OnSZEMELYAZChanging(value);
					ReportPropertyChanging("SZEMELYAZ");
					_SZEMELYAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("SZEMELYAZ");
					OnSZEMELYAZChanged();
				}
			}
		}
		private int _SZEMELYAZ;
		partial void OnSZEMELYAZChanging(int value);
		partial void OnSZEMELYAZChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string VEZNEV
		{
			get
			{
				return _VEZNEV;
			}
			set
			{
				OnVEZNEVChanging(value);
				ReportPropertyChanging("VEZNEV");
				_VEZNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("VEZNEV");
				OnVEZNEVChanged();
			}
		}
		private string _VEZNEV;
		partial void OnVEZNEVChanging(string value);
		partial void OnVEZNEVChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string UTONEV
		{
			get
			{
				return _UTONEV;
			}
			set
			{
				OnUTONEVChanging(value);
				ReportPropertyChanging("UTONEV");
				_UTONEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("UTONEV");
				OnUTONEVChanged();
			}
		}
		private string _UTONEV;
		partial void OnUTONEVChanging(string value);
		partial void OnUTONEVChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string TITULUS
		{
			get
			{
				return _TITULUS;
			}
			set
			{
				OnTITULUSChanging(value);
				ReportPropertyChanging("TITULUS");
				_TITULUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TITULUS");
				OnTITULUSChanged();
			}
		}
		private string _TITULUS;
		partial void OnTITULUSChanging(string value);
		partial void OnTITULUSChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EVEZNEV
		{
			get
			{
				return _EVEZNEV;
			}
			set
			{
				OnEVEZNEVChanging(value);
				ReportPropertyChanging("EVEZNEV");
				_EVEZNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EVEZNEV");
				OnEVEZNEVChanged();
			}
		}
		private string _EVEZNEV;
		partial void OnEVEZNEVChanging(string value);
		partial void OnEVEZNEVChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EUTONEV
		{
			get
			{
				return _EUTONEV;
			}
			set
			{
				OnEUTONEVChanging(value);
				ReportPropertyChanging("EUTONEV");
				_EUTONEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EUTONEV");
				OnEUTONEVChanged();
			}
		}
		private string _EUTONEV;
		partial void OnEUTONEVChanging(string value);
		partial void OnEUTONEVChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ETITULUS
		{
			get
			{
				return _ETITULUS;
			}
			set
			{
				OnETITULUSChanging(value);
				ReportPropertyChanging("ETITULUS");
				_ETITULUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ETITULUS");
				OnETITULUSChanged();
			}
		}
		private string _ETITULUS;
		partial void OnETITULUSChanging(string value);
		partial void OnETITULUSChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> NEVVALTDATUM
		{
			get
			{
				return _NEVVALTDATUM;
			}
			set
			{
				OnNEVVALTDATUMChanging(value);
				ReportPropertyChanging("NEVVALTDATUM");
				_NEVVALTDATUM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("NEVVALTDATUM");
				OnNEVVALTDATUMChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _NEVVALTDATUM;
		partial void OnNEVVALTDATUMChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnNEVVALTDATUMChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ADOAZON
		{
			get
			{
				return _ADOAZON;
			}
			set
			{
				OnADOAZONChanging(value);
				ReportPropertyChanging("ADOAZON");
				_ADOAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("ADOAZON");
				OnADOAZONChanged();
			}
		}
		private string _ADOAZON;
		partial void OnADOAZONChanging(string value);
		partial void OnADOAZONChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LVEZNEV
		{
			get
			{
				return _LVEZNEV;
			}
			set
			{
				OnLVEZNEVChanging(value);
				ReportPropertyChanging("LVEZNEV");
				_LVEZNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LVEZNEV");
				OnLVEZNEVChanged();
			}
		}
		private string _LVEZNEV;
		partial void OnLVEZNEVChanging(string value);
		partial void OnLVEZNEVChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LUTONEV
		{
			get
			{
				return _LUTONEV;
			}
			set
			{
				OnLUTONEVChanging(value);
				ReportPropertyChanging("LUTONEV");
				_LUTONEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LUTONEV");
				OnLUTONEVChanged();
			}
		}
		private string _LUTONEV;
		partial void OnLUTONEVChanging(string value);
		partial void OnLUTONEVChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AVEZNEV
		{
			get
			{
				return _AVEZNEV;
			}
			set
			{
				OnAVEZNEVChanging(value);
				ReportPropertyChanging("AVEZNEV");
				_AVEZNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("AVEZNEV");
				OnAVEZNEVChanged();
			}
		}
		private string _AVEZNEV;
		partial void OnAVEZNEVChanging(string value);
		partial void OnAVEZNEVChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AUTONEV
		{
			get
			{
				return _AUTONEV;
			}
			set
			{
				OnAUTONEVChanging(value);
				ReportPropertyChanging("AUTONEV");
				_AUTONEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("AUTONEV");
				OnAUTONEVChanged();
			}
		}
		private string _AUTONEV;
		partial void OnAUTONEVChanging(string value);
		partial void OnAUTONEVChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string SZULHELY
		{
			get
			{
				return _SZULHELY;
			}
			set
			{
				OnSZULHELYChanging(value);
				ReportPropertyChanging("SZULHELY");
				_SZULHELY = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SZULHELY");
				OnSZULHELYChanged();
			}
		}
		private string _SZULHELY;
		partial void OnSZULHELYChanging(string value);
		partial void OnSZULHELYChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> SZULIDO
		{
			get
			{
				return _SZULIDO;
			}
			set
			{
				OnSZULIDOChanging(value);
				ReportPropertyChanging("SZULIDO");
				_SZULIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("SZULIDO");
				OnSZULIDOChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _SZULIDO;
		partial void OnSZULIDOChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnSZULIDOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> NEME
		{
			get
			{
				return _NEME;
			}
			set
			{
				OnNEMEChanging(value);
				ReportPropertyChanging("NEME");
				_NEME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("NEME");
				OnNEMEChanged();
			}
		}
		private global::System.Nullable<bool> _NEME;
		partial void OnNEMEChanging(global::System.Nullable<bool> value);
		partial void OnNEMEChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string IRSZAM
		{
			get
			{
				return _IRSZAM;
			}
			set
			{
				OnIRSZAMChanging(value);
				ReportPropertyChanging("IRSZAM");
				_IRSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("IRSZAM");
				OnIRSZAMChanged();
			}
		}
		private string _IRSZAM;
		partial void OnIRSZAMChanging(string value);
		partial void OnIRSZAMChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string HELYSEG
		{
			get
			{
				return _HELYSEG;
			}
			set
			{
				OnHELYSEGChanging(value);
				ReportPropertyChanging("HELYSEG");
				_HELYSEG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("HELYSEG");
				OnHELYSEGChanged();
			}
		}
		private string _HELYSEG;
		partial void OnHELYSEGChanging(string value);
		partial void OnHELYSEGChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string UTCA
		{
			get
			{
				return _UTCA;
			}
			set
			{
				OnUTCAChanging(value);
				ReportPropertyChanging("UTCA");
				_UTCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("UTCA");
				OnUTCAChanged();
			}
		}
		private string _UTCA;
		partial void OnUTCAChanging(string value);
		partial void OnUTCAChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string KOZTNEV
		{
			get
			{
				return _KOZTNEV;
			}
			set
			{
				OnKOZTNEVChanging(value);
				ReportPropertyChanging("KOZTNEV");
				_KOZTNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("KOZTNEV");
				OnKOZTNEVChanged();
			}
		}
		private string _KOZTNEV;
		partial void OnKOZTNEVChanging(string value);
		partial void OnKOZTNEVChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string KOZTER
		{
			get
			{
				return _KOZTER;
			}
			set
			{
				OnKOZTERChanging(value);
				ReportPropertyChanging("KOZTER");
				_KOZTER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("KOZTER");
				OnKOZTERChanged();
			}
		}
		private string _KOZTER;
		partial void OnKOZTERChanging(string value);
		partial void OnKOZTERChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string HAZSZAM
		{
			get
			{
				return _HAZSZAM;
			}
			set
			{
				OnHAZSZAMChanging(value);
				ReportPropertyChanging("HAZSZAM");
				_HAZSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("HAZSZAM");
				OnHAZSZAMChanged();
			}
		}
		private string _HAZSZAM;
		partial void OnHAZSZAMChanging(string value);
		partial void OnHAZSZAMChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EPULET
		{
			get
			{
				return _EPULET;
			}
			set
			{
				OnEPULETChanging(value);
				ReportPropertyChanging("EPULET");
				_EPULET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EPULET");
				OnEPULETChanged();
			}
		}
		private string _EPULET;
		partial void OnEPULETChanging(string value);
		partial void OnEPULETChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LEPCSO
		{
			get
			{
				return _LEPCSO;
			}
			set
			{
				OnLEPCSOChanging(value);
				ReportPropertyChanging("LEPCSO");
				_LEPCSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LEPCSO");
				OnLEPCSOChanged();
			}
		}
		private string _LEPCSO;
		partial void OnLEPCSOChanging(string value);
		partial void OnLEPCSOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EMELET
		{
			get
			{
				return _EMELET;
			}
			set
			{
				OnEMELETChanging(value);
				ReportPropertyChanging("EMELET");
				_EMELET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EMELET");
				OnEMELETChanged();
			}
		}
		private string _EMELET;
		partial void OnEMELETChanging(string value);
		partial void OnEMELETChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string AJTO
		{
			get
			{
				return _AJTO;
			}
			set
			{
				OnAJTOChanging(value);
				ReportPropertyChanging("AJTO");
				_AJTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("AJTO");
				OnAJTOChanged();
			}
		}
		private string _AJTO;
		partial void OnAJTOChanging(string value);
		partial void OnAJTOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> LEVVAN
		{
			get
			{
				return _LEVVAN;
			}
			set
			{
				OnLEVVANChanging(value);
				ReportPropertyChanging("LEVVAN");
				_LEVVAN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LEVVAN");
				OnLEVVANChanged();
			}
		}
		private global::System.Nullable<bool> _LEVVAN;
		partial void OnLEVVANChanging(global::System.Nullable<bool> value);
		partial void OnLEVVANChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LIRSZAM
		{
			get
			{
				return _LIRSZAM;
			}
			set
			{
				OnLIRSZAMChanging(value);
				ReportPropertyChanging("LIRSZAM");
				_LIRSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LIRSZAM");
				OnLIRSZAMChanged();
			}
		}
		private string _LIRSZAM;
		partial void OnLIRSZAMChanging(string value);
		partial void OnLIRSZAMChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LHELYSEG
		{
			get
			{
				return _LHELYSEG;
			}
			set
			{
				OnLHELYSEGChanging(value);
				ReportPropertyChanging("LHELYSEG");
				_LHELYSEG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LHELYSEG");
				OnLHELYSEGChanged();
			}
		}
		private string _LHELYSEG;
		partial void OnLHELYSEGChanging(string value);
		partial void OnLHELYSEGChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LUTCA
		{
			get
			{
				return _LUTCA;
			}
			set
			{
				OnLUTCAChanging(value);
				ReportPropertyChanging("LUTCA");
				_LUTCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LUTCA");
				OnLUTCAChanged();
			}
		}
		private string _LUTCA;
		partial void OnLUTCAChanging(string value);
		partial void OnLUTCAChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LKOZTNEV
		{
			get
			{
				return _LKOZTNEV;
			}
			set
			{
				OnLKOZTNEVChanging(value);
				ReportPropertyChanging("LKOZTNEV");
				_LKOZTNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LKOZTNEV");
				OnLKOZTNEVChanged();
			}
		}
		private string _LKOZTNEV;
		partial void OnLKOZTNEVChanging(string value);
		partial void OnLKOZTNEVChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LKOZTER
		{
			get
			{
				return _LKOZTER;
			}
			set
			{
				OnLKOZTERChanging(value);
				ReportPropertyChanging("LKOZTER");
				_LKOZTER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LKOZTER");
				OnLKOZTERChanged();
			}
		}
		private string _LKOZTER;
		partial void OnLKOZTERChanging(string value);
		partial void OnLKOZTERChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LHAZSZAM
		{
			get
			{
				return _LHAZSZAM;
			}
			set
			{
				OnLHAZSZAMChanging(value);
				ReportPropertyChanging("LHAZSZAM");
				_LHAZSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LHAZSZAM");
				OnLHAZSZAMChanged();
			}
		}
		private string _LHAZSZAM;
		partial void OnLHAZSZAMChanging(string value);
		partial void OnLHAZSZAMChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LEPULET
		{
			get
			{
				return _LEPULET;
			}
			set
			{
				OnLEPULETChanging(value);
				ReportPropertyChanging("LEPULET");
				_LEPULET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LEPULET");
				OnLEPULETChanged();
			}
		}
		private string _LEPULET;
		partial void OnLEPULETChanging(string value);
		partial void OnLEPULETChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LLEPCSO
		{
			get
			{
				return _LLEPCSO;
			}
			set
			{
				OnLLEPCSOChanging(value);
				ReportPropertyChanging("LLEPCSO");
				_LLEPCSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LLEPCSO");
				OnLLEPCSOChanged();
			}
		}
		private string _LLEPCSO;
		partial void OnLLEPCSOChanging(string value);
		partial void OnLLEPCSOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LEMELET
		{
			get
			{
				return _LEMELET;
			}
			set
			{
				OnLEMELETChanging(value);
				ReportPropertyChanging("LEMELET");
				_LEMELET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LEMELET");
				OnLEMELETChanged();
			}
		}
		private string _LEMELET;
		partial void OnLEMELETChanging(string value);
		partial void OnLEMELETChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LAJTO
		{
			get
			{
				return _LAJTO;
			}
			set
			{
				OnLAJTOChanging(value);
				ReportPropertyChanging("LAJTO");
				_LAJTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LAJTO");
				OnLAJTOChanged();
			}
		}
		private string _LAJTO;
		partial void OnLAJTOChanging(string value);
		partial void OnLAJTOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string TAJ
		{
			get
			{
				return _TAJ;
			}
			set
			{
				OnTAJChanging(value);
				ReportPropertyChanging("TAJ");
				_TAJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TAJ");
				OnTAJChanged();
			}
		}
		private string _TAJ;
		partial void OnTAJChanging(string value);
		partial void OnTAJChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NYUGTSZ
		{
			get
			{
				return _NYUGTSZ;
			}
			set
			{
				OnNYUGTSZChanging(value);
				ReportPropertyChanging("NYUGTSZ");
				_NYUGTSZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NYUGTSZ");
				OnNYUGTSZChanged();
			}
		}
		private string _NYUGTSZ;
		partial void OnNYUGTSZChanging(string value);
		partial void OnNYUGTSZChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NYUGDKOD
		{
			get
			{
				return _NYUGDKOD;
			}
			set
			{
				OnNYUGDKODChanging(value);
				ReportPropertyChanging("NYUGDKOD");
				_NYUGDKOD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NYUGDKOD");
				OnNYUGDKODChanged();
			}
		}
		private string _NYUGDKOD;
		partial void OnNYUGDKODChanging(string value);
		partial void OnNYUGDKODChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakKezdet
		{
			get
			{
				return _NyugdijasIdoszakKezdet;
			}
			set
			{
				OnNyugdijasIdoszakKezdetChanging(value);
				ReportPropertyChanging("NyugdijasIdoszakKezdet");
				_NyugdijasIdoszakKezdet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("NyugdijasIdoszakKezdet");
				OnNyugdijasIdoszakKezdetChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakKezdet;
		partial void OnNyugdijasIdoszakKezdetChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnNyugdijasIdoszakKezdetChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakVeg
		{
			get
			{
				return _NyugdijasIdoszakVeg;
			}
			set
			{
				OnNyugdijasIdoszakVegChanging(value);
				ReportPropertyChanging("NyugdijasIdoszakVeg");
				_NyugdijasIdoszakVeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("NyugdijasIdoszakVeg");
				OnNyugdijasIdoszakVegChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakVeg;
		partial void OnNyugdijasIdoszakVegChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnNyugdijasIdoszakVegChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> NyugdijasIdoszakSzuneteltetes
		{
			get
			{
				return _NyugdijasIdoszakSzuneteltetes;
			}
			set
			{
				OnNyugdijasIdoszakSzuneteltetesChanging(value);
				ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes");
				_NyugdijasIdoszakSzuneteltetes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes");
				OnNyugdijasIdoszakSzuneteltetesChanged();
			}
		}
		private global::System.Nullable<bool> _NyugdijasIdoszakSzuneteltetes;
		partial void OnNyugdijasIdoszakSzuneteltetesChanging(global::System.Nullable<bool> value);
		partial void OnNyugdijasIdoszakSzuneteltetesChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakSzunetKezdet
		{
			get
			{
				return _NyugdijasIdoszakSzunetKezdet;
			}
			set
			{
				OnNyugdijasIdoszakSzunetKezdetChanging(value);
				ReportPropertyChanging("NyugdijasIdoszakSzunetKezdet");
				_NyugdijasIdoszakSzunetKezdet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("NyugdijasIdoszakSzunetKezdet");
				OnNyugdijasIdoszakSzunetKezdetChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetKezdet;
		partial void OnNyugdijasIdoszakSzunetKezdetChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnNyugdijasIdoszakSzunetKezdetChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> NyugdijasIdoszakSzunetVeg
		{
			get
			{
				return _NyugdijasIdoszakSzunetVeg;
			}
			set
			{
				OnNyugdijasIdoszakSzunetVegChanging(value);
				ReportPropertyChanging("NyugdijasIdoszakSzunetVeg");
				_NyugdijasIdoszakSzunetVeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("NyugdijasIdoszakSzunetVeg");
				OnNyugdijasIdoszakSzunetVegChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetVeg;
		partial void OnNyugdijasIdoszakSzunetVegChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnNyugdijasIdoszakSzunetVegChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ALLAMPOLG
		{
			get
			{
				return _ALLAMPOLG;
			}
			set
			{
				OnALLAMPOLGChanging(value);
				ReportPropertyChanging("ALLAMPOLG");
				_ALLAMPOLG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ALLAMPOLG");
				OnALLAMPOLGChanged();
			}
		}
		private string _ALLAMPOLG;
		partial void OnALLAMPOLGChanging(string value);
		partial void OnALLAMPOLGChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ISKVEGZ
		{
			get
			{
				return _ISKVEGZ;
			}
			set
			{
				OnISKVEGZChanging(value);
				ReportPropertyChanging("ISKVEGZ");
				_ISKVEGZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ISKVEGZ");
				OnISKVEGZChanged();
			}
		}
		private string _ISKVEGZ;
		partial void OnISKVEGZChanging(string value);
		partial void OnISKVEGZChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string TELEFON
		{
			get
			{
				return _TELEFON;
			}
			set
			{
				OnTELEFONChanging(value);
				ReportPropertyChanging("TELEFON");
				_TELEFON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TELEFON");
				OnTELEFONChanged();
			}
		}
		private string _TELEFON;
		partial void OnTELEFONChanging(string value);
		partial void OnTELEFONChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EMAIL
		{
			get
			{
				return _EMAIL;
			}
			set
			{
				OnEMAILChanging(value);
				ReportPropertyChanging("EMAIL");
				_EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EMAIL");
				OnEMAILChanged();
			}
		}
		private string _EMAIL;
		partial void OnEMAILChanging(string value);
		partial void OnEMAILChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string BANKSZ
		{
			get
			{
				return _BANKSZ;
			}
			set
			{
				OnBANKSZChanging(value);
				ReportPropertyChanging("BANKSZ");
				_BANKSZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("BANKSZ");
				OnBANKSZChanged();
			}
		}
		private string _BANKSZ;
		partial void OnBANKSZChanging(string value);
		partial void OnBANKSZChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> MODDATE
		{
			get
			{
				return _MODDATE;
			}
			set
			{
				OnMODDATEChanging(value);
				ReportPropertyChanging("MODDATE");
				_MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MODDATE");
				OnMODDATEChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _MODDATE;
		partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnMODDATEChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string MODNEV
		{
			get
			{
				return _MODNEV;
			}
			set
			{
				OnMODNEVChanging(value);
				ReportPropertyChanging("MODNEV");
				_MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MODNEV");
				OnMODNEVChanged();
			}
		}
		private string _MODNEV;
		partial void OnMODNEVChanging(string value);
		partial void OnMODNEVChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string VAzon
		{
			get
			{
				return _VAzon;
			}
			set
			{
				OnVAzonChanging(value);
				ReportPropertyChanging("VAzon");
				_VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("VAzon");
				OnVAzonChanged();
			}
		}
		private string _VAzon;
		partial void OnVAzonChanging(string value);
		partial void OnVAzonChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool Diak
		{
			get
			{
				return _Diak;
			}
			set
			{
				OnDiakChanging(value);
				ReportPropertyChanging("Diak");
				_Diak = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Diak");
				OnDiakChanged();
			}
		}
		private bool _Diak;
		partial void OnDiakChanging(bool value);
		partial void OnDiakChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> EKHOMaximum
		{
			get
			{
				return _EKHOMaximum;
			}
			set
			{
				OnEKHOMaximumChanging(value);
				ReportPropertyChanging("EKHOMaximum");
				_EKHOMaximum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EKHOMaximum");
				OnEKHOMaximumChanged();
			}
		}
		private global::System.Nullable<decimal> _EKHOMaximum;
		partial void OnEKHOMaximumChanging(global::System.Nullable<decimal> value);
		partial void OnEKHOMaximumChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<bool> EGTTagallambanBiztositott
		{
			get
			{
				return _EGTTagallambanBiztositott;
			}
			set
			{
				OnEGTTagallambanBiztositottChanging(value);
				ReportPropertyChanging("EGTTagallambanBiztositott");
				_EGTTagallambanBiztositott = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EGTTagallambanBiztositott");
				OnEGTTagallambanBiztositottChanged();
			}
		}
		private global::System.Nullable<bool> _EGTTagallambanBiztositott;
		partial void OnEGTTagallambanBiztositottChanging(global::System.Nullable<bool> value);
		partial void OnEGTTagallambanBiztositottChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> HozottEKHO
		{
			get
			{
				return _HozottEKHO;
			}
			set
			{
				OnHozottEKHOChanging(value);
				ReportPropertyChanging("HozottEKHO");
				_HozottEKHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("HozottEKHO");
				OnHozottEKHOChanged();
			}
		}
		private global::System.Nullable<decimal> _HozottEKHO;
		partial void OnHozottEKHOChanging(global::System.Nullable<decimal> value);
		partial void OnHozottEKHOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool MunkaltatoiAdomegallapitasValasztott
		{
			get
			{
				return _MunkaltatoiAdomegallapitasValasztott;
			}
			set
			{
				OnMunkaltatoiAdomegallapitasValasztottChanging(value);
				ReportPropertyChanging("MunkaltatoiAdomegallapitasValasztott");
				_MunkaltatoiAdomegallapitasValasztott = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MunkaltatoiAdomegallapitasValasztott");
				OnMunkaltatoiAdomegallapitasValasztottChanged();
			}
		}
		private bool _MunkaltatoiAdomegallapitasValasztott;
		partial void OnMunkaltatoiAdomegallapitasValasztottChanging(bool value);
		partial void OnMunkaltatoiAdomegallapitasValasztottChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> ElozoEviAdomegallapitasHonapja
		{
			get
			{
				return _ElozoEviAdomegallapitasHonapja;
			}
			set
			{
				OnElozoEviAdomegallapitasHonapjaChanging(value);
				ReportPropertyChanging("ElozoEviAdomegallapitasHonapja");
				_ElozoEviAdomegallapitasHonapja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviAdomegallapitasHonapja");
				OnElozoEviAdomegallapitasHonapjaChanged();
			}
		}
		private global::System.Nullable<int> _ElozoEviAdomegallapitasHonapja;
		partial void OnElozoEviAdomegallapitasHonapjaChanging(global::System.Nullable<int> value);
		partial void OnElozoEviAdomegallapitasHonapjaChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJAOsszege
		{
			get
			{
				return _ElozoEviSZJAOsszege;
			}
			set
			{
				OnElozoEviSZJAOsszegeChanging(value);
				ReportPropertyChanging("ElozoEviSZJAOsszege");
				_ElozoEviSZJAOsszege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJAOsszege");
				OnElozoEviSZJAOsszegeChanged();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJAOsszege;
		partial void OnElozoEviSZJAOsszegeChanging(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJAOsszegeChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviLevontSZJAOsszege
		{
			get
			{
				return _ElozoEviLevontSZJAOsszege;
			}
			set
			{
				OnElozoEviLevontSZJAOsszegeChanging(value);
				ReportPropertyChanging("ElozoEviLevontSZJAOsszege");
				_ElozoEviLevontSZJAOsszege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviLevontSZJAOsszege");
				OnElozoEviLevontSZJAOsszegeChanged();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviLevontSZJAOsszege;
		partial void OnElozoEviLevontSZJAOsszegeChanging(global::System.Nullable<decimal> value);
		partial void OnElozoEviLevontSZJAOsszegeChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJALevontHaviOsszeg02
		{
			get
			{
				return _ElozoEviSZJALevontHaviOsszeg02;
			}
			set
			{
				OnElozoEviSZJALevontHaviOsszeg02Changing(value);
				ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg02");
				_ElozoEviSZJALevontHaviOsszeg02 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg02");
				OnElozoEviSZJALevontHaviOsszeg02Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJALevontHaviOsszeg02;
		partial void OnElozoEviSZJALevontHaviOsszeg02Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJALevontHaviOsszeg02Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJALevontHaviOsszeg03
		{
			get
			{
				return _ElozoEviSZJALevontHaviOsszeg03;
			}
			set
			{
				OnElozoEviSZJALevontHaviOsszeg03Changing(value);
				ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg03");
				_ElozoEviSZJALevontHaviOsszeg03 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg03");
				OnElozoEviSZJALevontHaviOsszeg03Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJALevontHaviOsszeg03;
		partial void OnElozoEviSZJALevontHaviOsszeg03Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJALevontHaviOsszeg03Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJALevontHaviOsszeg04
		{
			get
			{
				return _ElozoEviSZJALevontHaviOsszeg04;
			}
			set
			{
				OnElozoEviSZJALevontHaviOsszeg04Changing(value);
				ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg04");
				_ElozoEviSZJALevontHaviOsszeg04 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg04");
				OnElozoEviSZJALevontHaviOsszeg04Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJALevontHaviOsszeg04;
		partial void OnElozoEviSZJALevontHaviOsszeg04Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJALevontHaviOsszeg04Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJALevontHaviOsszeg05
		{
			get
			{
				return _ElozoEviSZJALevontHaviOsszeg05;
			}
			set
			{
				OnElozoEviSZJALevontHaviOsszeg05Changing(value);
				ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg05");
				_ElozoEviSZJALevontHaviOsszeg05 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg05");
				OnElozoEviSZJALevontHaviOsszeg05Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJALevontHaviOsszeg05;
		partial void OnElozoEviSZJALevontHaviOsszeg05Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJALevontHaviOsszeg05Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJALevontHaviOsszeg06
		{
			get
			{
				return _ElozoEviSZJALevontHaviOsszeg06;
			}
			set
			{
				OnElozoEviSZJALevontHaviOsszeg06Changing(value);
				ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg06");
				_ElozoEviSZJALevontHaviOsszeg06 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg06");
				OnElozoEviSZJALevontHaviOsszeg06Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJALevontHaviOsszeg06;
		partial void OnElozoEviSZJALevontHaviOsszeg06Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJALevontHaviOsszeg06Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJALevontHaviOsszeg07
		{
			get
			{
				return _ElozoEviSZJALevontHaviOsszeg07;
			}
			set
			{
				OnElozoEviSZJALevontHaviOsszeg07Changing(value);
				ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg07");
				_ElozoEviSZJALevontHaviOsszeg07 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg07");
				OnElozoEviSZJALevontHaviOsszeg07Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJALevontHaviOsszeg07;
		partial void OnElozoEviSZJALevontHaviOsszeg07Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJALevontHaviOsszeg07Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJALevontHaviOsszeg08
		{
			get
			{
				return _ElozoEviSZJALevontHaviOsszeg08;
			}
			set
			{
				OnElozoEviSZJALevontHaviOsszeg08Changing(value);
				ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg08");
				_ElozoEviSZJALevontHaviOsszeg08 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg08");
				OnElozoEviSZJALevontHaviOsszeg08Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJALevontHaviOsszeg08;
		partial void OnElozoEviSZJALevontHaviOsszeg08Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJALevontHaviOsszeg08Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJAMeghajtandoHaviOsszeg02
		{
			get
			{
				return _ElozoEviSZJAMeghajtandoHaviOsszeg02;
			}
			set
			{
				OnElozoEviSZJAMeghajtandoHaviOsszeg02Changing(value);
				ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg02");
				_ElozoEviSZJAMeghajtandoHaviOsszeg02 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg02");
				OnElozoEviSZJAMeghajtandoHaviOsszeg02Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg02;
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg02Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg02Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJAMeghajtandoHaviOsszeg03
		{
			get
			{
				return _ElozoEviSZJAMeghajtandoHaviOsszeg03;
			}
			set
			{
				OnElozoEviSZJAMeghajtandoHaviOsszeg03Changing(value);
				ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg03");
				_ElozoEviSZJAMeghajtandoHaviOsszeg03 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg03");
				OnElozoEviSZJAMeghajtandoHaviOsszeg03Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg03;
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg03Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg03Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJAMeghajtandoHaviOsszeg04
		{
			get
			{
				return _ElozoEviSZJAMeghajtandoHaviOsszeg04;
			}
			set
			{
				OnElozoEviSZJAMeghajtandoHaviOsszeg04Changing(value);
				ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg04");
				_ElozoEviSZJAMeghajtandoHaviOsszeg04 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg04");
				OnElozoEviSZJAMeghajtandoHaviOsszeg04Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg04;
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg04Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg04Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJAMeghajtandoHaviOsszeg05
		{
			get
			{
				return _ElozoEviSZJAMeghajtandoHaviOsszeg05;
			}
			set
			{
				OnElozoEviSZJAMeghajtandoHaviOsszeg05Changing(value);
				ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg05");
				_ElozoEviSZJAMeghajtandoHaviOsszeg05 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg05");
				OnElozoEviSZJAMeghajtandoHaviOsszeg05Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg05;
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg05Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg05Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJAMeghajtandoHaviOsszeg06
		{
			get
			{
				return _ElozoEviSZJAMeghajtandoHaviOsszeg06;
			}
			set
			{
				OnElozoEviSZJAMeghajtandoHaviOsszeg06Changing(value);
				ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg06");
				_ElozoEviSZJAMeghajtandoHaviOsszeg06 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg06");
				OnElozoEviSZJAMeghajtandoHaviOsszeg06Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg06;
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg06Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg06Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJAMeghajtandoHaviOsszeg07
		{
			get
			{
				return _ElozoEviSZJAMeghajtandoHaviOsszeg07;
			}
			set
			{
				OnElozoEviSZJAMeghajtandoHaviOsszeg07Changing(value);
				ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg07");
				_ElozoEviSZJAMeghajtandoHaviOsszeg07 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg07");
				OnElozoEviSZJAMeghajtandoHaviOsszeg07Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg07;
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg07Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg07Changed();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> ElozoEviSZJAMeghajtandoHaviOsszeg08
		{
			get
			{
				return _ElozoEviSZJAMeghajtandoHaviOsszeg08;
			}
			set
			{
				OnElozoEviSZJAMeghajtandoHaviOsszeg08Changing(value);
				ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg08");
				_ElozoEviSZJAMeghajtandoHaviOsszeg08 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg08");
				OnElozoEviSZJAMeghajtandoHaviOsszeg08Changed();
			}
		}
		private global::System.Nullable<decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg08;
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg08Changing(global::System.Nullable<decimal> value);
		partial void OnElozoEviSZJAMeghajtandoHaviOsszeg08Changed();

		#endregion

		#region Navigation Properties
	
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_ELTARTOTT_SZEMELY", "ELTARTOTT")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		public global::System.Data.Objects.DataClasses.EntityCollection<ELTARTOTT> ELTARTOTT
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ELTARTOTT>("DBGalnoDorElozoEvModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ELTARTOTT>("DBGalnoDorElozoEvModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT", value);
				}
			}
		}
	
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		public global::System.Data.Objects.DataClasses.EntityCollection<EMLEKEZ> EMLEKEZ
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMLEKEZ>("DBGalnoDorElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMLEKEZ>("DBGalnoDorElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ", value);
				}
			}
		}
	
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGVISZONY_SZEMELY", "JOGVISZONY")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Xml.Serialization.XmlIgnore()]
		public global::System.Data.Objects.DataClasses.EntityCollection<JOGVISZONY> JOGVISZONY
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY", value);
				}
			}
		}
	
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZEMELY_VALLALAT", "VALLAL")]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public VALLAL VALLAL
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL").Value = value;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL", value);
				}
			}
		}
	
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZEMELYSZJAADAT_SZEMELY", "SzemelySZJAAdat")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		public global::System.Data.Objects.DataClasses.EntityCollection<SzemelySZJAAdat> SzemelySZJAAdat
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzemelySZJAAdat>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SzemelySZJAAdat");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzemelySZJAAdat>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SzemelySZJAAdat", value);
				}
			}
		}
	
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZJAADATLAPADAT_SZEMELY", "SZJAAdatlapAdat")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		public global::System.Data.Objects.DataClasses.EntityCollection<SZJAAdatlapAdat> SZJAAdatlapAdat
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZJAAdatlapAdat>("DBGalnoDorElozoEvModel.FK_SZJAADATLAPADAT_SZEMELY", "SZJAAdatlapAdat");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZJAAdatlapAdat>("DBGalnoDorElozoEvModel.FK_SZJAADATLAPADAT_SZEMELY", "SZJAAdatlapAdat", value);
				}
			}
		}

		#endregion
	}
}

#pragma warning restore 1591
