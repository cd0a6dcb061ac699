using System;
using System.Windows.Forms;
using FastReport.Preview;
using FastReport.Dialog;
using FastReport.Utils;
using FastReport.TypeConverters;
using FastReport;
using FastReport.Data;
using FastReport.Barcode;
using FastReport.Table;

namespace FastReport
{
	public partial class Prompt_PlantInformationWithBorder
	{
#region User Code
public static string Colors(int Locale,string value)
{
switch (Locale) {
	case 1031:	return value.Replace("21","Rot")
									.Replace("22","Gelb")
									.Replace("23","Rosa")
									.Replace("24","Blau")
									.Replace("25","Weiß")
									.Replace("26","Orange")
									.Replace("27","Lavendel")
									.Replace("28","Violett")
									.Replace("29","Mehrfarbig")
									.Replace("39","Grün")
									.Replace("40","Gelbbraun")
									.Replace("41","Braun")
									.Replace("42","Silber");
	case 1033: return value.Replace("21","Red")
									.Replace("22","Yellow")
									.Replace("23","Pink")
									.Replace("24","Blue")
									.Replace("25","White")
									.Replace("26","Orange")
									.Replace("27","Lavender")
									.Replace("28","Purple")
									.Replace("29","Multicolor")
									.Replace("39","Green")
									.Replace("40","Tan")
									.Replace("41","Brown")
									.Replace("42","Silver");
	case 1034: return value.Replace("21","Rojo")
									.Replace("22","Amarillo")
									.Replace("23","Rosa")
									.Replace("24","Azul")
									.Replace("25","Blanco")
									.Replace("26","Naranja")
									.Replace("27","Lavanda")
									.Replace("28","Púrpura")
									.Replace("29","Multicolor")
									.Replace("39","Verde")
									.Replace("40","Marrón Claro")
									.Replace("41","Café")
									.Replace("42","Plata");   
	case 1040: return value.Replace("21","Rosso")
									.Replace("22","Giallo")
									.Replace("23","Rosa")
									.Replace("24","Blu")
									.Replace("25","Bianco")
									.Replace("26","Arancio")
									.Replace("27","Lavanda")
									.Replace("28","Viola")
									.Replace("29","Multicolore")
									.Replace("39","Verde")
									.Replace("40","Tan")
									.Replace("41","Marrone")
									.Replace("42","Argento");   
	default: return Colors(1033, value);
}
}
public static string Sun(int Locale,string value)
{
switch (Locale) {
	case 1031:	return value.Replace("30","Vollsonne")
									.Replace("31","Vollschatten")
									.Replace("32","Wenig beschattet")
									.Replace("33","Mehr beschattet");
	case 1033: return value.Replace("30","Full Sun")
									.Replace("31","Full Shade")
									.Replace("32","Light Shade")
									.Replace("33","Mostly Shade");
	case 1034: return value.Replace("30","Sol Total")
									.Replace("31","Sombra Total")
									.Replace("32","Sombra Ligera")
									.Replace("33","Mayormente Sombra");   
	case 1040: return value.Replace("30","Pieno Sole")
									.Replace("31","Pienna Ombra")
									.Replace("32","Ombra leggera")
									.Replace("33","Ombra costante");   
	default: return Sun(1033, value);
}
}
public static string Season(int Locale,string value)
{
switch (Locale) {
	case 1031:	return value.Replace("11","Frühlinganfang")
								    .Replace("12","Frühling")
								    .Replace("13","Spätfrühling")
								    .Replace("14","Sommeranfang")
								    .Replace("15","Sommer")
								    .Replace("16","Spätsommer")
								    .Replace("17","Herbstanfang")
								    .Replace("18","Herbst")
								    .Replace("19","Spätherbst")
								    .Replace("20","Winter");
	case 1033: return value.Replace("11","Early Spring")
									.Replace("12","Spring")
									.Replace("13","Late Spring")
									.Replace("14","Early Summer")
									.Replace("15","Summer")
									.Replace("16","Late Summer")
									.Replace("17","Early Fall")
									.Replace("18","Fall")
									.Replace("19","Late Fall")
									.Replace("20","Winter");
	case 1034: return value.Replace("11","Comenzando la Primavera")
									.Replace("12","Primavera")
									.Replace("13","Terminando la Primavera")
									.Replace("14","Comenzando el Verano")
									.Replace("15","Verano")
									.Replace("16","Terminando el Verano")
									.Replace("17","Comenzando el Otoño")
									.Replace("18","Otoño")
									.Replace("19","Terminando en Otoño")
									.Replace("20","Invierno");   
	case 1040: return value.Replace("11","Inizio Primavera")
									.Replace("12","Primavera")
									.Replace("13","Fine Primivera")
									.Replace("14","Inizio Estate")
									.Replace("15","Estate")
									.Replace("16","Fine Estate")
									.Replace("17","Inizio Autunno")
									.Replace("18","Autunno")
									.Replace("19","Fine Autunno")
									.Replace("20","Inverno");
	default: return Season(1033, value);
}
}
#endregion
	}
}
