/*
 * Maps database tables to plain C# classes for LinqToDB. Each class names its table through
 * TableAttribute, and each property names its column through ColumnAttribute; every class marks
 * exactly one property PrimaryKey and every column NotNull. The classes hold no logic and no
 * association attributes, so rows relate only through matching id columns that queries join
 * explicitly, such as tbrecetario.idinsumo against tbinsumo.idinsumo. Five base tables have a sync
 * table keyed by the same id, each with ten int columns local0 to local9. The trailing comments
 * record each column's SQL type and size, which the C# values must fit.
 */
namespace DataModelsMast
{
    /// <summary>
    /// Maps tblocal. No key in this file is marked as an identity column, so LinqToDB writes the
    /// key in every INSERT. A new tblocal left with idlocal at its C# default sends 0 as the key,
    /// so the caller has to set a value not already in use.
    /// </summary>
    [global::LinqToDB.Mapping.TableAttribute("tblocal")]
	public class tblocal
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idlocal"   ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int    idlocal    { get; set; } // int(11)
		/// <summary>
		/// calias and clocal are non-nullable columns, but as strings they start as null on a new
		/// object, so both must be set before an insert. Nothing in the class checks the
		/// varchar(45) limit, so a 50-character alias still reaches the database.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("calias"    ), global::LinqToDB.Mapping.NotNull   ] public string calias     { get; set; } // varchar(45)
		[global::LinqToDB.Mapping.ColumnAttribute("clocal"    ), global::LinqToDB.Mapping.NotNull   ] public string clocal     { get; set; } // varchar(45)
		/// <summary>
		/// lestado is a char(3) string in this table but an int in tbinsumo, tbproducto,
		/// tbpresentacionproducto and tbproductoextras, so a filter on it cannot be written once
		/// and shared across these classes.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("lestado"   ), global::LinqToDB.Mapping.NotNull   ] public string lestado    { get; set; } // char(3)
	}
	/// <summary>
	/// Maps tbproveedor with only a key and a name; no other class in this file has an idproveedor
	/// column.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbproveedor")]
	public class tbproveedor
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idproveedor"   ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int    idproveedor    { get; set; } // int(11)
		/// <summary>
		/// cproveedor allows up to 150 characters, the longest varchar here after cnombreinsumo's
		/// 200.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("cproveedor"    ), global::LinqToDB.Mapping.NotNull   ] public string cproveedor     { get; set; } // varchar(150)
	}
	/// <summary>
	/// Maps tbl_sgo_planilla with its key column alone. tbl_sgo_planilladetalle has a column of the
	/// same name, and queries join on that.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbl_sgo_planilla")]
	public class tbl_sgo_planilla
	{
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_int_planilla"               ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int    sgo_int_planilla                { get; set; } // int(11)
	}
	/// <summary>
	/// Maps tbl_sgo_planilladetalle, one row per sgo_int_planilladetalle key. Its sgo_int_planilla
	/// and sgo_int_empleado columns share names with the keys of tbl_sgo_planilla and
	/// tbl_sgo_empleado. With no association attributes, these links exist only as joins written in
	/// queries.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbl_sgo_planilladetalle")]
	public class tbl_sgo_planilladetalle
	{
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_int_planilladetalle"        ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int     sgo_int_planilladetalle         { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_int_planilla"               ), global::LinqToDB.Mapping.NotNull   ] public int     sgo_int_planilla                { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_int_empleado"               ), global::LinqToDB.Mapping.NotNull   ] public int     sgo_int_empleado                { get; set; } // int(11)
		/// <summary>
		/// Both amounts are decimal(12,2): two digits after the point and at most ten before it, so
		/// the largest storable value is 9999999999.99. A C# decimal can hold far more digits than
		/// that.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_dec_pagoquintacategoria"    ), global::LinqToDB.Mapping.NotNull   ] public decimal sgo_dec_pagoquintacategoria     { get; set; } // decimal(12,2)
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_dec_pagorecargaconsumo"     ), global::LinqToDB.Mapping.NotNull   ] public decimal sgo_dec_pagorecargaconsumo      { get; set; } // decimal(12,2)
	}
	/// <summary>
	/// Maps tbl_sgo_empleado by sgo_int_empleado, the same column name that
	/// tbl_sgo_planilladetalle.sgo_int_empleado carries.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbl_sgo_empleado")]
	public class tbl_sgo_empleado
	{
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_int_empleado"               ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int    sgo_int_empleado                { get; set; } // int(11)
		/// <summary>
		/// sgo_vch_nrocuenta is text of up to 30 characters, not a number, so leading zeros are
		/// kept and comparisons on it are string comparisons.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_vch_nrocuenta"              ), global::LinqToDB.Mapping.NotNull   ] public string sgo_vch_nrocuenta               { get; set; } // varchar(30)
	}
	/// <summary>
	/// Maps tbl_sgo_persona, keyed by sgo_int_persona. The three text columns sgo_vch_nombre,
	/// sgo_vch_apellidop and sgo_vch_apellidom are separate varchar(100) columns, so any combined
	/// value has to be built in code or SQL.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbl_sgo_persona")]
	public class tbl_sgo_persona
	{
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_int_persona"                ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int    sgo_int_persona                 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_int_tipodocumentoidentidad" ), global::LinqToDB.Mapping.NotNull   ] public int    sgo_int_tipodocumentoidentidad  { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_vch_nombre"                 ), global::LinqToDB.Mapping.NotNull   ] public string sgo_vch_nombre                  { get; set; } // varchar(100)
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_vch_apellidop"              ), global::LinqToDB.Mapping.NotNull   ] public string sgo_vch_apellidop               { get; set; } // varchar(100)
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_vch_apellidom"              ), global::LinqToDB.Mapping.NotNull   ] public string sgo_vch_apellidom               { get; set; } // varchar(100)
		/// <summary>
		/// sgo_vch_nrodocumentoidentidad is varchar(14) text, while sgo_int_tipodocumentoidentidad
		/// is an int. The text column keeps leading zeros and matches as a string, and a
		/// 15-character value exceeds its limit.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("sgo_vch_nrodocumentoidentidad"  ), global::LinqToDB.Mapping.NotNull   ] public string sgo_vch_nrodocumentoidentidad   { get; set; } // varchar(14)
	}
	/// <summary>
	/// Maps tbinsumo, the widest class here with sixteen columns. tbrecetario.idinsumo and
	/// tbinsumosync.idinsumo share the name of its key.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbinsumo")]
	public class tbinsumo
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idinsumo"               ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int     idinsumo                { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("cnombreinsumo"          ), global::LinqToDB.Mapping.NotNull   ] public string  cnombreinsumo           { get; set; } // varchar(200)
		[global::LinqToDB.Mapping.ColumnAttribute("cunidadinventario"      ), global::LinqToDB.Mapping.NotNull   ] public string  cunidadinventario       { get; set; } // varchar(20)
		[global::LinqToDB.Mapping.ColumnAttribute("cunidaddespacho"        ), global::LinqToDB.Mapping.NotNull   ] public string  cunidaddespacho         { get; set; } // varchar(20)
		[global::LinqToDB.Mapping.ColumnAttribute("lestado"                ), global::LinqToDB.Mapping.NotNull   ] public int     lestado                 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("idcategoriainsumo"      ), global::LinqToDB.Mapping.NotNull   ] public int     idcategoriainsumo       { get; set; } // int(11)
		/// <summary>
		/// multiplodespacho is decimal(18,2), allowing sixteen digits before the point and two
		/// after. A value like 2.5 fits exactly, while a third decimal place exceeds the scale.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("multiplodespacho"       ), global::LinqToDB.Mapping.NotNull   ] public decimal multiplodespacho        { get; set; } // decimal(18,2)
		/// <summary>
		/// stock is a signed tinyint held as sbyte, so it ranges from -128 to 127. Assigning 200
		/// needs a cast and wraps to -56 in an unchecked context, unlike stocksistema, which is a
		/// full int.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("stock"                  ), global::LinqToDB.Mapping.NotNull   ] public sbyte   stock                   { get; set; } // tinyint(4)
		[global::LinqToDB.Mapping.ColumnAttribute("listadestino"           ), global::LinqToDB.Mapping.NotNull   ] public int     listadestino            { get; set; } // int(11)
		/// <summary>
		/// abc is tinyint(1) yet mapped to sbyte, not bool, so code reads and writes it as a number
		/// between -128 and 127 rather than as true or false.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("abc"                    ), global::LinqToDB.Mapping.NotNull   ] public sbyte   abc                     { get; set; } // tinyint(1)
		[global::LinqToDB.Mapping.ColumnAttribute("inventarioespecial"     ), global::LinqToDB.Mapping.NotNull   ] public sbyte   inventarioespecial      { get; set; } // tinyint(4)
		[global::LinqToDB.Mapping.ColumnAttribute("idtipocompra"           ), global::LinqToDB.Mapping.NotNull   ] public int     idtipocompra            { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("nunidadcompra"          ), global::LinqToDB.Mapping.NotNull   ] public int     nunidadcompra           { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("lugarentrega"           ), global::LinqToDB.Mapping.NotNull   ] public int     lugarentrega            { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("stocksistema"           ), global::LinqToDB.Mapping.NotNull   ] public int     stocksistema            { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("movimiento"             ), global::LinqToDB.Mapping.NotNull   ] public int     movimiento              { get; set; } // int(11)
	}
	/// <summary>
	/// Maps tbinsumosync, keyed by idinsumo like tbinsumo, so an entity update or delete addresses
	/// the single sync row with that id. local0 to local9 are separate fixed properties. Code that
	/// picks one by number has to branch or use reflection, and another index would need both a new
	/// property and a new column.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbinsumosync")]
	public class tbinsumosync
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idinsumo" ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int idinsumo  { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local0"   ), global::LinqToDB.Mapping.NotNull   ] public int local0 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local1"   ), global::LinqToDB.Mapping.NotNull   ] public int local1 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local2"   ), global::LinqToDB.Mapping.NotNull   ] public int local2 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local3"   ), global::LinqToDB.Mapping.NotNull   ] public int local3 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local4"   ), global::LinqToDB.Mapping.NotNull   ] public int local4 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local5"   ), global::LinqToDB.Mapping.NotNull   ] public int local5 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local6"   ), global::LinqToDB.Mapping.NotNull   ] public int local6 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local7"   ), global::LinqToDB.Mapping.NotNull   ] public int local7 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local8"   ), global::LinqToDB.Mapping.NotNull   ] public int local8 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local9"   ), global::LinqToDB.Mapping.NotNull   ] public int local9 { get; set; } // int(11)
	}
	/// <summary>
	/// Maps tbproducto. Its idcategoria is a single int, while tbcategoriaproducto holds separate
	/// rows pairing idcategoria with idproducto. These are two independent places a tbproducto row
	/// meets an idcategoria value, and a query must choose which one to read.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbproducto")]
	public class tbproducto
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idproducto"     ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int    idproducto      { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("cnombreproducto"), global::LinqToDB.Mapping.NotNull   ] public string cnombreproducto { get; set; } // varchar(100)
		[global::LinqToDB.Mapping.ColumnAttribute("lestado"        ), global::LinqToDB.Mapping.NotNull   ] public int    lestado         { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("idcategoria"    ), global::LinqToDB.Mapping.NotNull   ] public int    idcategoria     { get; set; } // int(11)
	}
	/// <summary>
	/// Maps tbproductosync, the same shape as tbinsumosync but keyed by idproducto to match
	/// tbproducto's key name.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbproductosync")]
	public class tbproductosync
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idproducto" ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int idproducto  { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local0"     ), global::LinqToDB.Mapping.NotNull   ] public int local0 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local1"     ), global::LinqToDB.Mapping.NotNull   ] public int local1 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local2"     ), global::LinqToDB.Mapping.NotNull   ] public int local2 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local3"     ), global::LinqToDB.Mapping.NotNull   ] public int local3 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local4"     ), global::LinqToDB.Mapping.NotNull   ] public int local4 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local5"     ), global::LinqToDB.Mapping.NotNull   ] public int local5 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local6"     ), global::LinqToDB.Mapping.NotNull   ] public int local6 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local7"     ), global::LinqToDB.Mapping.NotNull   ] public int local7 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local8"     ), global::LinqToDB.Mapping.NotNull   ] public int local8 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local9"     ), global::LinqToDB.Mapping.NotNull   ] public int local9 { get; set; } // int(11)
	}
	/// <summary>
	/// Maps tbpresentacionproducto. Each row ties one idproducto to one idpresentacion and carries
	/// its own nprecio and lestado, so one idproducto can appear in several rows with different
	/// idpresentacion values.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbpresentacionproducto")]
	public class tbpresentacionproducto
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idpresentacionproducto" ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int     idpresentacionproducto  { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("idproducto"             ), global::LinqToDB.Mapping.NotNull   ] public int     idproducto              { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("idpresentacion"         ), global::LinqToDB.Mapping.NotNull   ] public int     idpresentacion          { get; set; } // int(11)
		/// <summary>
		/// nprecio keeps two places after the point and up to sixteen before it, the same
		/// decimal(18,2) shape as multiplodespacho and nporciones.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("nprecio"                ), global::LinqToDB.Mapping.NotNull   ] public decimal nprecio                 { get; set; } // decimal(18,2)
		[global::LinqToDB.Mapping.ColumnAttribute("lestado"                ), global::LinqToDB.Mapping.NotNull   ] public int     lestado                 { get; set; } // int(11)
	}
	/// <summary>
	/// Maps tbpresentacionproductosync, keyed by idpresentacionproducto. That column is also the
	/// key of tbpresentacionproducto and a plain column of tbrecetario and tbproductoextras.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbpresentacionproductosync")]
	public class tbpresentacionproductosync
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idpresentacionproducto" ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int idpresentacionproducto  { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local0"                 ), global::LinqToDB.Mapping.NotNull   ] public int local0                   { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local1"                 ), global::LinqToDB.Mapping.NotNull   ] public int local1                   { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local2"                 ), global::LinqToDB.Mapping.NotNull   ] public int local2                   { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local3"                 ), global::LinqToDB.Mapping.NotNull   ] public int local3                   { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local4"                 ), global::LinqToDB.Mapping.NotNull   ] public int local4                   { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local5"                 ), global::LinqToDB.Mapping.NotNull   ] public int local5                   { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local6"                 ), global::LinqToDB.Mapping.NotNull   ] public int local6                   { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local7"                 ), global::LinqToDB.Mapping.NotNull   ] public int local7                   { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local8"                 ), global::LinqToDB.Mapping.NotNull   ] public int local8                   { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local9"                 ), global::LinqToDB.Mapping.NotNull   ] public int local9                   { get; set; } // int(11)
	}
	/// <summary>
	/// Maps tbrecetario. Each row joins one idpresentacionproducto to one idinsumo with a decimal
	/// nporciones, so all rows sharing an idpresentacionproducto together give its list of idinsumo
	/// entries.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbrecetario")]
	public class tbrecetario
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idrecetario"            ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int     idrecetario             { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("idpresentacionproducto" ), global::LinqToDB.Mapping.NotNull   ] public int     idpresentacionproducto  { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("idinsumo"               ), global::LinqToDB.Mapping.NotNull   ] public int     idinsumo                { get; set; } // int(11)
		/// <summary>
		/// nporciones is decimal(18,2): a value such as 0.25 fits exactly, while 0.125 has three
		/// places and exceeds the column's scale.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("nporciones"             ), global::LinqToDB.Mapping.NotNull   ] public decimal nporciones              { get; set; } // decimal(18,2)
		/// <summary>
		/// The int column nestado takes the place here of the lestado column that other classes
		/// carry, so code handling both must use this name for this table.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("nestado"                ), global::LinqToDB.Mapping.NotNull   ] public int     nestado                 { get; set; } // int(11)
	}
	/// <summary>
	/// Maps tbrecetariosync, keyed by idrecetario, with the same ten int columns as the other sync
	/// classes.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbrecetariosync")]
	public class tbrecetariosync
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idrecetario" ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int idrecetario  { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local0"      ), global::LinqToDB.Mapping.NotNull   ] public int local0 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local1"      ), global::LinqToDB.Mapping.NotNull   ] public int local1 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local2"      ), global::LinqToDB.Mapping.NotNull   ] public int local2 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local3"      ), global::LinqToDB.Mapping.NotNull   ] public int local3 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local4"      ), global::LinqToDB.Mapping.NotNull   ] public int local4 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local5"      ), global::LinqToDB.Mapping.NotNull   ] public int local5 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local6"      ), global::LinqToDB.Mapping.NotNull   ] public int local6 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local7"      ), global::LinqToDB.Mapping.NotNull   ] public int local7 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local8"      ), global::LinqToDB.Mapping.NotNull   ] public int local8 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local9"      ), global::LinqToDB.Mapping.NotNull   ] public int local9 { get; set; } // int(11)
	}
	/// <summary>
	/// Maps tbcategoriaproducto. Its own key idcategoriaproducto is separate from its idcategoria
	/// and idproducto columns, so the mapping declares no uniqueness for a pair and the same pair
	/// may appear in two rows.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbcategoriaproducto")]
	public class tbcategoriaproducto
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idcategoriaproducto"), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int    idcategoriaproducto    { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("idcategoria"        ), global::LinqToDB.Mapping.NotNull   ] public int    idcategoria            { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("idproducto"         ), global::LinqToDB.Mapping.NotNull   ] public int    idproducto             { get; set; } // int(11)
	}
	/// <summary>
	/// Maps tbproductoextrassync, keyed by idextra to match tbproductoextras. It is declared before
	/// its base class, which has no effect because LinqToDB maps each class on its own.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbproductoextrassync")]
	public class tbproductoextrassync
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idextra"), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int idextra  { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local0" ), global::LinqToDB.Mapping.NotNull   ] public int local0 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local1" ), global::LinqToDB.Mapping.NotNull   ] public int local1 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local2" ), global::LinqToDB.Mapping.NotNull   ] public int local2 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local3" ), global::LinqToDB.Mapping.NotNull   ] public int local3 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local4" ), global::LinqToDB.Mapping.NotNull   ] public int local4 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local5" ), global::LinqToDB.Mapping.NotNull   ] public int local5 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local6" ), global::LinqToDB.Mapping.NotNull   ] public int local6 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local7" ), global::LinqToDB.Mapping.NotNull   ] public int local7 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local8" ), global::LinqToDB.Mapping.NotNull   ] public int local8 { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("local9" ), global::LinqToDB.Mapping.NotNull   ] public int local9 { get; set; } // int(11)
	}
	/// <summary>
	/// Maps tbproductoextras. Each row, keyed by idextra, holds idproducto, idproductoextra and
	/// idpresentacionproducto as three independent int columns, so a query joining to tbproducto
	/// must choose between idproducto and idproductoextra.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("tbproductoextras")]
	public class tbproductoextras
	{
		[global::LinqToDB.Mapping.ColumnAttribute("idextra"                ), global::LinqToDB.Mapping.PrimaryKey, global::LinqToDB.Mapping.NotNull] public int idextra               { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("idproducto"             ), global::LinqToDB.Mapping.NotNull   ] public int     idproducto              { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("idproductoextra"        ), global::LinqToDB.Mapping.NotNull   ] public int     idproductoextra         { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("idpresentacionproducto" ), global::LinqToDB.Mapping.NotNull   ] public int     idpresentacionproducto  { get; set; } // int(11)
		[global::LinqToDB.Mapping.ColumnAttribute("lestado"                ), global::LinqToDB.Mapping.NotNull   ] public int     lestado                 { get; set; } // int(11)
	}
}
