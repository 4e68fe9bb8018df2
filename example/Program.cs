// Example: loads current-account movements from a CSV file (a header line, then one movement a line,
// the columns in the order of the procedure's parameters; dates day/month/year, "." for decimals)
// and inserts each one through the procedure prcagregardatoscccontratante.
using System;
using System.Globalization;
using System.IO;
using GeneXus.Programs;

class CargarMovimientos
{
	static void Main( string[] args )
	{
		CultureInfo inv = CultureInfo.InvariantCulture;
		int loaded = 0;
		foreach ( string line in File.ReadAllLines(args[0]) )
		{
			string[] f = line.Split(';');
			if ( f[0] == "CuentaCorrienteId" || line.Trim() == "" )
				continue;
			Func<int, DateTime> date = i => f[i] == "" ? DateTime.MinValue : DateTime.ParseExact(f[i], new[] { "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss" }, inv, DateTimeStyles.None);
			Func<int, decimal> dec = i => decimal.Parse(f[i], inv);
			prcagregardatoscccontratante p = new prcagregardatoscccontratante();
			p.execute(long.Parse(f[0]), long.Parse(f[1]), f[2], f[3], date(4), short.Parse(f[5]), int.Parse(f[6]), f[7], f[8], bool.Parse(f[9]), f[10], short.Parse(f[11]), dec(12), dec(13), dec(14), dec(15), f[16], f[17], dec(18), short.Parse(f[19]), short.Parse(f[20]), f[21], date(22), long.Parse(f[23]), f[24], short.Parse(f[25]));
			if ( p.context.Gx_err == 0 )
				loaded++;
			else
				Console.WriteLine("Ya existe el movimiento " + f[0] + " de la sesión " + f[21]);
		}
		Console.WriteLine(loaded + " movimientos cargados");
	}
}
