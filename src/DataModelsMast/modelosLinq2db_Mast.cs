/*
 * Maps database tables to plain classes for LINQ to DB. Each class's Table attribute names its
 * table, and each property's Column attribute binds it to one column, marked PrimaryKey, NotNull
 * or Nullable, with the column's SQL type in a trailing comment. No class holds logic or refers to
 * another class. Header and detail tables are tied only by shared id columns (oco_int_id,
 * trf_int_id, inv_int_id, tra_int_id), so a query that needs both sides must join them itself. The
 * Column strings, not the property names, decide which column is read and written, so both must
 * change together when a schema column is renamed.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace DataModelsMast
{
	/// <summary>
	/// Table containing conteo de monedas.
	/// </summary>
	[Table("tbinventariomoneda")]
	public class tbinventariomoneda
	{
		/// <summary>
		/// id.
		/// </summary>
		[Column("idinventariomoneda"  ), PrimaryKey, NotNull      ] public int      idinventariomoneda { get; set; } // int(11)
		/// <summary>
		/// idusuario.
		/// </summary>
		[Column("idusuario"           ), Nullable      ] public int      idusuario          { get; set; } // int(11)
		/// <summary>
		/// idlocal.
		/// </summary>
		[Column("idlocal"             ), Nullable      ] public int      idlocal            { get; set; } // int(11)
		/// <summary>
		/// fecha.
		/// </summary>
		[Column("dfecha"              ), Nullable      ] public DateTime dfecha             { get; set; } // datetime
		/// <summary>
		/// idturno.
		/// </summary>
		[Column("idturno"             ), Nullable      ] public int      idturno            { get; set; } // int(11)
		/// <summary>
		/// idanterior.
		/// </summary>
		[Column("idanterior"          ), Nullable      ] public int      idanterior         { get; set; } // int(11)
	}

	/// <summary>
	/// Table containing detalle de conteo de monedas.
	/// </summary>
	[Table("tbinventariodetallemoneda")]
	public class tbinventariodetallemoneda
	{
		/// <summary>
		/// id.
		/// </summary>
		[Column("idinventariodetallemoneda"), PrimaryKey, NotNull] public int     idinventariodetallemoneda { get; set; } // int(11)
		/// <summary>
		/// idconteo.
		/// </summary>
		[Column("idinventariomoneda"       ), Nullable           ] public int     idinventariomoneda        { get; set; } // int(11)
		/// <summary>
		/// idmoneda.
		/// </summary>
		[Column("idmoneda"                 ), Nullable           ] public int     idmoneda                  { get; set; } // int(11)
		/// <summary>
		/// cantidad.
		/// </summary>
		[Column("ncantidad"                ), Nullable           ] public decimal ncantidad                 { get; set; } // decimal(10,2)
		/// <summary>
		/// idlocal.
		/// </summary>
		[Column("idlocal"                  ), Nullable           ] public int     idlocal                   { get; set; } // int(11)
	}

	/// <summary>
	/// Header row whose lines live in tbl_ordencompra_detalle. Each line carries this row's
	/// oco_int_id; no navigation property connects the two classes.
	/// </summary>
	[Table("tbl_ordencompra")]
	public class tbl_ordencompra
	{
		/// <summary>
		/// Lines find their header by matching this value, so changing it on an existing row leaves
		/// its detail rows pointing at an id that no longer exists here.
		/// </summary>
		[Column("oco_int_id"          ), PrimaryKey, NotNull] public int      oco_int_id           { get; set; } // int(11)
		[Column("oco_int_estado"      ), Nullable           ] public int      oco_int_estado       { get; set; } // int(11)
		/// <summary>
		/// Marked Nullable in the schema but typed as non-nullable DateTime, so in memory it cannot
		/// hold null. The same holds for every int, DateTime and plain decimal property in this
		/// file that is marked Nullable.
		/// </summary>
		[Column("oco_dat_fechafin"    ), Nullable           ] public DateTime oco_dat_fechafin     { get; set; } // datetime
		[Column("oco_int_turnofin"    ), Nullable           ] public int      oco_int_turnofin     { get; set; } // int(11)
		/// <summary>
		/// Serie and numero are strings of at most 10 characters in the column. Unlike the int
		/// columns, these properties can hold null in C#.
		/// </summary>
		[Column("oco_vch_serie"       ), Nullable           ] public string   oco_vch_serie        { get; set; } // varchar(10)
		[Column("oco_vch_numero"      ), Nullable           ] public string   oco_vch_numero       { get; set; } // varchar(10)
		/// <summary>
		/// Provider, destination local and company are bare int ids. Nothing here maps them to
		/// another class, so lookups must be joined by hand.
		/// </summary>
		[Column("oco_int_proveedor"   ), Nullable           ] public int      oco_int_proveedor    { get; set; } // int(11)
		[Column("oco_int_localdestino"), Nullable           ] public int      oco_int_localdestino { get; set; } // int(11)
		[Column("oco_dat_fecha"       ), Nullable           ] public DateTime oco_dat_fecha        { get; set; } // datetime
		[Column("oco_dat_fechadespacho"), Nullable           ] public DateTime oco_dat_fechadespacho { get; set; } // datetime
		[Column("oco_int_empresa"     ), Nullable           ] public int      oco_int_empresa      { get; set; } // int(11)
		/// <summary>
		/// Plain int flag column; the same name recurs in several tables of this file, always typed
		/// int.
		/// </summary>
		[Column("nsincronizado"       ), Nullable           ] public int      nsincronizado        { get; set; } // int(11)
	}

	/// <summary>
	/// Line rows of tbl_ordencompra, linked through oco_int_id. Each line has its own key in
	/// ocd_int_detalle.
	/// </summary>
	[Table("tbl_ordencompra_detalle")]
	public class tbl_ordencompra_detalle
	{
		[Column("ocd_int_detalle"     ), PrimaryKey, NotNull] public int       ocd_int_detalle           { get; set; } // int(11)
		/// <summary>
		/// Unlike trf_int_id on tbl_transferencia_detalle, this link is declared NotNull, so every
		/// order line must name a header.
		/// </summary>
		[Column("oco_int_id"          ), NotNull            ] public int       oco_int_id                { get; set; } // int(11)
		[Column("ocd_dat_fechamodificacion"), Nullable        ] public DateTime  ocd_dat_fechamodificacion { get; set; } // datetime
		/// <summary>
		/// Ingreso and pedido quantities keep two decimals, as decimal(10,2). For example, 12.345
		/// needs a third decimal that these columns don't have.
		/// </summary>
		[Column("ocd_dec_cantidadingreso"), Nullable          ] public decimal   ocd_dec_cantidadingreso   { get; set; } // decimal(10,2)
		[Column("ocd_dec_cantidadpedido"), Nullable           ] public decimal   ocd_dec_cantidadpedido    { get; set; } // decimal(10,2)
		/// <summary>
		/// Declared decimal? and so, unlike the two quantities above, able to carry null. Code can
		/// therefore tell a missing confirmation from a confirmed 0.
		/// </summary>
		[Column("ocd_dec_confirmaingreso"), Nullable          ] public decimal?  ocd_dec_confirmaingreso   { get; set; } // decimal(10,2)
		[Column("ocd_int_causaraiz"   ), Nullable             ] public int       ocd_int_causaraiz         { get; set; } // int(11)
		/// <summary>
		/// A line holds both a producto and an insumo id. That pair matches the pro_int_id and
		/// ins_int_id key columns of tbl_stock, which also need a local id to pick one stock row.
		/// </summary>
		[Column("ocd_int_producto"    ), Nullable             ] public int       ocd_int_producto          { get; set; } // int(11)
		[Column("ocd_int_insumo"      ), Nullable             ] public int       ocd_int_insumo            { get; set; } // int(11)
		[Column("nsincronizado"       ), Nullable             ] public int       nsincronizado             { get; set; } // int(11)
		/// <summary>
		/// Revision state as an int, with the time of revision in the DateTime beside it. The two
		/// are separate columns and are not kept in step by this class.
		/// </summary>
		[Column("ocd_int_revisado"    ), Nullable             ] public int       ocd_int_revisado          { get; set; } // int(11)
		[Column("ocd_dat_revisado"    ), Nullable             ] public DateTime  ocd_dat_revisado          { get; set; } // datetime
	}

	/// <summary>
	/// Header row whose lines in tbl_transferencia_detalle point back through trf_int_id, in the
	/// same header-and-detail shape as tbl_ordencompra.
	/// </summary>
	[Table("tbl_transferencia")]
	public class tbl_transferencia
	{
		/// <summary>
		/// The key that detail lines copy into their own trf_int_id column.
		/// </summary>
		[Column("trf_int_id"          ), PrimaryKey, NotNull] public int      trf_int_id          { get; set; } // int(11)
		[Column("trf_int_estado"      ), Nullable           ] public int      trf_int_estado      { get; set; } // int(11)
		[Column("trf_dat_fechafin"    ), Nullable           ] public DateTime trf_dat_fechafin    { get; set; } // datetime
		[Column("trf_int_turnofin"    ), Nullable           ] public int      trf_int_turnofin    { get; set; } // int(11)
		[Column("trf_vch_serie"       ), Nullable           ] public string   trf_vch_serie       { get; set; } // varchar(10)
		[Column("trf_vch_numero"      ), Nullable           ] public string   trf_vch_numero      { get; set; } // varchar(10)
		/// <summary>
		/// Origin and destination are separate local ids. A single transfer row therefore names
		/// both ends, whereas tbl_ordencompra stores only a destination.
		/// </summary>
		[Column("trf_int_localorigen" ), Nullable           ] public int      trf_int_localorigen { get; set; } // int(11)
		[Column("trf_int_localdestino"), Nullable           ] public int      trf_int_localdestino{ get; set; } // int(11)
		[Column("trf_int_turno"       ), Nullable           ] public int      trf_int_turno       { get; set; } // int(11)
		[Column("trf_int_especial"    ), Nullable           ] public int      trf_int_especial    { get; set; } // int(11)
		[Column("trf_dat_fecha"       ), Nullable           ] public DateTime trf_dat_fecha       { get; set; } // datetime
		[Column("nsincronizado"       ), Nullable           ] public int      nsincronizado       { get; set; } // int(11)
	}

	/// <summary>
	/// Line rows of tbl_transferencia. Each has its own key, trd_int_detalle, separate from the
	/// header id.
	/// </summary>
	[Table("tbl_transferencia_detalle")]
	public class tbl_transferencia_detalle
	{
		[Column("trd_int_detalle"     ), PrimaryKey, NotNull] public int       trd_int_detalle           { get; set; } // int(11)
		[Column("trd_dat_fechamodificacion"), Nullable        ] public DateTime  trd_dat_fechamodificacion { get; set; } // datetime
		[Column("trd_dec_cantidadingreso"), Nullable          ] public decimal   trd_dec_cantidadingreso   { get; set; } // decimal(10,2)
		[Column("trd_dec_cantidadpedido"), Nullable           ] public decimal   trd_dec_cantidadpedido    { get; set; } // decimal(10,2)
		/// <summary>
		/// A third quantity not present on order lines, at the same two-decimal precision as
		/// cantidadingreso and cantidadpedido.
		/// </summary>
		[Column("trd_dec_cantidadproduccion"), Nullable       ] public decimal   trd_dec_cantidadproduccion{ get; set; } // decimal(10,2)
		/// <summary>
		/// Nullable decimal, like ocd_dec_confirmaingreso, so an unset confirmation stays distinct
		/// from 0.
		/// </summary>
		[Column("trd_dec_confirmaingreso"), Nullable          ] public decimal?  trd_dec_confirmaingreso   { get; set; } // decimal(10,2)
		[Column("trd_int_causaraiz"   ), Nullable             ] public int       trd_int_causaraiz         { get; set; } // int(11)
		/// <summary>
		/// The link to the header is Nullable in the schema, unlike oco_int_id on order lines. As a
		/// C# int, though, the property still cannot hold null.
		/// </summary>
		[Column("trf_int_id"          ), Nullable             ] public int       trf_int_id                { get; set; } // int(11)
		[Column("trd_int_producto"    ), Nullable             ] public int       trd_int_producto          { get; set; } // int(11)
		[Column("trd_int_insumo"      ), Nullable             ] public int       trd_int_insumo            { get; set; } // int(11)
		[Column("nsincronizado"       ), Nullable             ] public int       nsincronizado             { get; set; } // int(11)
		[Column("trd_int_revisado"    ), Nullable             ] public int       trd_int_revisado          { get; set; } // int(11)
		[Column("trd_dat_revisado"    ), Nullable             ] public DateTime  trd_dat_revisado          { get; set; } // datetime
	}

	/// <summary>
	/// Stock-take header; its lines are in tbl_tallevo_inventario_detalle and refer to it through
	/// inv_int_id.
	/// </summary>
	[Table("tbl_tallevo_inventario")]
	public class tbl_tallevo_inventario
	{
		/// <summary>
		/// Creation and change are each tracked by a date, a user id and a string of at most 50
		/// characters. The cambio columns mirror the creacion columns.
		/// </summary>
		[Column("inv_int_id"          ), PrimaryKey, NotNull] public int      inv_int_id         { get; set; } // int(11)
		[Column("inv_vch_numero"      ), Nullable           ] public string   inv_vch_numero     { get; set; } // varchar(10)
		[Column("inv_int_turno"       ), Nullable           ] public int      inv_int_turno      { get; set; } // int(11)
		[Column("inv_int_local"       ), Nullable           ] public int      inv_int_local      { get; set; } // int(11)
		/// <summary>
		/// Mapped from a text column of up to 65535 bytes, so it can hold far longer notes than the
		/// varchar(10) numero.
		/// </summary>
		[Column("inv_vch_observacion" ), Nullable           ] public string   inv_vch_observacion{ get; set; } // text(65535)
		[Column("inv_int_estado"      ), Nullable           ] public int      inv_int_estado     { get; set; } // int(11)
		[Column("inv_dat_creacion"    ), Nullable           ] public DateTime inv_dat_creacion   { get; set; } // datetime
		[Column("usr_int_creacion"    ), Nullable           ] public int      usr_int_creacion   { get; set; } // int(11)
		[Column("inv_vch_pccreacion"  ), Nullable           ] public string   inv_vch_pccreacion { get; set; } // varchar(50)
		[Column("inv_dat_cambio"      ), Nullable           ] public DateTime inv_dat_cambio     { get; set; } // datetime
		[Column("usr_int_cambio"      ), Nullable           ] public int      usr_int_cambio     { get; set; } // int(11)
		[Column("inv_vch_pccambio"    ), Nullable           ] public string   inv_vch_pccambio   { get; set; } // varchar(50)
		/// <summary>
		/// Another bare int id, under the same column name as idanterior in tbinventariomoneda.
		/// Nothing in this class ties it to a table.
		/// </summary>
		[Column("idanterior"          ), Nullable           ] public int      idanterior         { get; set; } // int(11)
		[Column("nsincronizado"       ), Nullable           ] public int      nsincronizado      { get; set; } // int(11)
	}

	/// <summary>
	/// Detail of tbl_tallevo_inventario, keyed per line by ivd_int_detalle.
	/// </summary>
	[Table("tbl_tallevo_inventario_detalle")]
	public class tbl_tallevo_inventario_detalle
	{
		[Column("ivd_int_detalle"     ), PrimaryKey, NotNull] public int      ivd_int_detalle          { get; set; } // int(11)
		/// <summary>
		/// The header link is Nullable in the schema, so the database does not force a line to
		/// belong to a header.
		/// </summary>
		[Column("inv_int_id"          ), Nullable           ] public int      inv_int_id               { get; set; } // int(11)
		/// <summary>
		/// Unlike the order and transfer lines, which keep producto and insumo in two columns, this
		/// table stores one item id plus a separate type column. Queries must read both to know
		/// what the id refers to.
		/// </summary>
		[Column("ivd_int_item"        ), Nullable           ] public int      ivd_int_item             { get; set; } // int(11)
		[Column("ivd_int_tipoitem"    ), Nullable           ] public int      ivd_int_tipoitem         { get; set; } // int(11)
		/// <summary>
		/// These three quantities keep four decimals, as decimal(10,4), so the largest value is
		/// 999999.9999. For example, 0.1255 is kept whole here but would not fit a two-decimal
		/// column such as ocd_dec_cantidadpedido.
		/// </summary>
		[Column("ivd_dec_cantidad"    ), Nullable           ] public decimal  ivd_dec_cantidad         { get; set; } // decimal(10,4)
		[Column("ivd_dec_cantidadreal"), Nullable           ] public decimal  ivd_dec_cantidadreal     { get; set; } // decimal(10,4)
		[Column("ivd_dec_cantidadconfirmada"), Nullable       ] public decimal  ivd_dec_cantidadconfirmada{ get; set; } // decimal(10,4)
		[Column("ivd_int_causaraiz"   ), Nullable             ] public int      ivd_int_causaraiz        { get; set; } // int(11)
		/// <summary>
		/// Revision flag and time follow the same pattern as on order and transfer lines.
		/// </summary>
		[Column("ivd_int_revisado"    ), Nullable             ] public int      ivd_int_revisado         { get; set; } // int(11)
		[Column("ivd_dat_revisado"    ), Nullable             ] public DateTime ivd_dat_revisado         { get; set; } // datetime
		[Column("nsincronizado"       ), Nullable             ] public int      nsincronizado            { get; set; } // int(11)
	}

	/// <summary>
	/// Current stock, one row per product, insumo and local.
	/// </summary>
	[Table("tbl_stock")]
	public class tbl_stock
	{
		/// <summary>
		/// The three PrimaryKey columns form one composite key. For example, (pro_int_id 3,
		/// ins_int_id 7, loc_int_id 2) names exactly one row, and any update or delete by key must
		/// supply all three values.
		/// </summary>
		[Column("pro_int_id"          ), PrimaryKey, NotNull] public int      pro_int_id  { get; set; } // int(11)
		[Column("ins_int_id"          ), PrimaryKey, NotNull] public int      ins_int_id  { get; set; } // int(11)
		[Column("loc_int_id"          ), PrimaryKey, NotNull] public int      loc_int_id  { get; set; } // int(11)
		/// <summary>
		/// Stored as decimal(18,2), wider than the (10,2) and (10,4) quantities elsewhere. It keeps
		/// two decimals, so four-decimal quantities must drop digits to fit.
		/// </summary>
		[Column("sto_dec_actual"      ), Nullable           ] public decimal  sto_dec_actual     { get; set; } // decimal(18,2)
		/// <summary>
		/// One DateTime per stock row, with no history kept in this table.
		/// </summary>
		[Column("sto_dat_fecha"       ), Nullable           ] public DateTime sto_dat_fecha  { get; set; } // datetime
	}

	/// <summary>
	/// Table containing detalle de compras menores de insumos.
	/// </summary>
	[Table("tbcompramenor")]
	public class tbcompramenor
	{
		/// <summary>
		/// id.
		/// </summary>
		[Column("idcompramenor"  ), PrimaryKey, NotNull] public int      idcompramenor { get; set; } // int(11)
		/// <summary>
		/// idlocal.
		/// </summary>
		[Column("idlocal"        ), PrimaryKey, NotNull] public int      idlocal       { get; set; } // int(11)
		/// <summary>
		/// idmanual.
		/// </summary>
		[Column("idmanual"       ), PrimaryKey, NotNull] public int      idmanual      { get; set; } // int(11)
		/// <summary>
		/// idinsumo.
		/// </summary>
		[Column("idinsumo"       ), NotNull            ] public int      idinsumo      { get; set; } // int(11)
		/// <summary>
		/// cantidad.
		/// </summary>
		[Column("ncantidad"      ), NotNull            ] public decimal  ncantidad     { get; set; } // decimal(10,2)
		/// <summary>
		/// costo.
		/// </summary>
		[Column("ncosto"         ), Nullable           ] public decimal  ncosto        { get; set; } // decimal(10,2)
		/// <summary>
		/// fecha.
		/// </summary>
		[Column("dfecha"         ), Nullable           ] public DateTime dfecha        { get; set; } // datetime
		/// <summary>
		/// idusuario.
		/// </summary>
		[Column("idusuario"      ), Nullable           ] public int      idusuario     { get; set; } // int(11)
		/// <summary>
		/// idturno.
		/// </summary>
		[Column("idturno"        ), Nullable           ] public int      idturno       { get; set; } // int(11)
		/// <summary>
		/// idcaja.
		/// </summary>
		[Column("idcaja"         ), Nullable           ] public int      idcaja        { get; set; } // int(11)
		/// <summary>
		/// nsincronizado.
		/// </summary>
		[Column("nsincronizado"  ), Nullable           ] public int      nsincronizado { get; set; } // int(11)
		/// <summary>
		/// tipo.
		/// </summary>
		[Column("tipo"           ), Nullable           ] public int      tipo          { get; set; } // int(11)
		/// <summary>
		/// estado.
		/// </summary>
		[Column("estado"         ), NotNull            ] public int      estado        { get; set; } // int(255)
		/// <summary>
		/// idtipoitem.
		/// </summary>
		[Column("idtipoitem"     ), Nullable           ] public int      idtipoitem    { get; set; } // int(11)
		/// <summary>
		/// idobservacion.
		/// </summary>
		[Column("idobservacion"  ), Nullable           ] public int      idobservacion { get; set; } // int(11)
		/// <summary>
		/// cobservacion.
		/// </summary>
		[Column("cobservacion"   ), Nullable           ] public string   cobservacion  { get; set; } // longtext(4294967295)
		/// <summary>
		/// dfecha_usuario.
		/// </summary>
		[Column("dfecha_usuario" ), Nullable           ] public DateTime dfecha_usuario{ get; set; } // datetime
	}

	/// <summary>
	/// Table containing consumo de insumos.
	/// </summary>
	[Table("tbconsumo")]
	public class tbconsumo
	{
		/// <summary>
		/// id.
		/// </summary>
		[Column("his_int_id"            ), PrimaryKey, NotNull] public int      his_int_id              { get; set; } // int(11)
		/// <summary>
		/// idlocal.
		/// </summary>
		[Column("his_int_local"         ), NotNull            ] public int      his_int_local           { get; set; } // int(11)
		/// <summary>
		/// idinsumo.
		/// </summary>
		[Column("his_int_insumo"        ), NotNull            ] public int      his_int_insumo          { get; set; } // int(11)
		/// <summary>
		/// idturno.
		/// </summary>
		[Column("his_int_turno"         ), Nullable           ] public int      his_int_turno           { get; set; } // int(11)
		/// <summary>
		/// his_dat_fecha.
		/// </summary>
		[Column("his_dat_fecha"         ), Nullable           ] public DateTime his_dat_fecha           { get; set; } // datetime
		/// <summary>
		/// his_dec_saldofinal.
		/// </summary>
		[Column("his_dec_saldofinal"    ), Nullable           ] public decimal  his_dec_saldofinal      { get; set; } // decimal(10,2)
		/// <summary>
		/// his_dec_venta.
		/// </summary>
		[Column("his_dec_venta"         ), Nullable           ] public decimal  his_dec_venta           { get; set; } // decimal(10,2)
		/// <summary>
		/// his_dec_movimiento.
		/// </summary>
		[Column("his_dec_movimiento"    ), Nullable           ] public decimal  his_dec_movimiento      { get; set; } // decimal(10,4)
		/// <summary>
		/// his_dec_ingreso.
		/// </summary>
		[Column("his_dec_ingreso"       ), Nullable           ] public decimal  his_dec_ingreso         { get; set; } // decimal(10,4)
		/// <summary>
		/// his_dec_salida.
		/// </summary>
		[Column("his_dec_salida"        ), Nullable           ] public decimal  his_dec_salida          { get; set; } // decimal(10,4)
		/// <summary>
		/// his_dec_transferencia.
		/// </summary>
		[Column("his_dec_transferencia" ), NotNull            ] public decimal  his_dec_transferencia   { get; set; } // decimal(10,2)
		/// <summary>
		/// his_dec_ordencompra.
		/// </summary>
		[Column("his_dec_ordencompra"   ), Nullable           ] public decimal  his_dec_ordencompra     { get; set; } // decimal(10,2)
		/// <summary>
		/// his_dec_revision.
		/// </summary>
		[Column("his_dec_revision"      ), Nullable           ] public decimal  his_dec_revision        { get; set; } // decimal(10,2)
		/// <summary>
		/// his_dec_transformacion.
		/// </summary>
		[Column("his_dec_transformacion"), Nullable           ] public decimal  his_dec_transformacion  { get; set; } // decimal(10,2)
		/// <summary>
		/// nsincronizado.
		/// </summary>
		[Column("nsincronizado"         ), Nullable           ] public int      nsincronizado           { get; set; } // int(11)
		/// <summary>
		/// his_dat_usuario.
		/// </summary>
		[Column("his_dat_usuario"       ), Nullable           ] public DateTime his_dat_usuario         { get; set; } // datetime
	}

	/// <summary>
	/// Header for tbl_transformacion_detalle, tbl_transformacion_costo and
	/// tbl_transformacion_pedido, which all carry its tra_int_id.
	/// </summary>
	[Table("tbl_transformacion")]
	public class tbl_transformacion
	{
		[Column("tra_int_id"          ), PrimaryKey, NotNull] public int      tra_int_id        { get; set; } // int(11)
		/// <summary>
		/// Every column here is NotNull. The three DateTime properties always have a value in C#,
		/// so if a caller leaves them unset on insert, default(DateTime) is what gets written.
		/// </summary>
		[Column("tra_int_estado"      ), NotNull            ] public int      tra_int_estado    { get; set; } // int(255)
		[Column("tra_dat_creacion"    ), NotNull            ] public DateTime tra_dat_creacion  { get; set; } // datetime
		[Column("tra_dat_finalizacion"), NotNull            ] public DateTime tra_dat_finalizacion { get; set; } // datetime
		[Column("tra_dat_confirmacion"), NotNull            ] public DateTime tra_dat_confirmacion { get; set; } // datetime
	}

	/// <summary>
	/// No member carries PrimaryKey, so this mapping defines no key of its own. To address one
	/// line, a query must filter on tra_int_id together with tra_int_insumotransformado.
	/// </summary>
	[Table("tbl_transformacion_detalle")]
	public class tbl_transformacion_detalle
	{
		[Column("tra_int_id"          ), NotNull] public int     tra_int_id                { get; set; } // int(11)
		/// <summary>
		/// Every column is NotNull. Each line pairs one insumo id with two four-decimal quantities.
		/// </summary>
		[Column("tra_int_insumotransformado"), NotNull] public int tra_int_insumotransformado{ get; set; } // int(11)
		/// <summary>
		/// The transformed quantity and the real quantity are stored side by side, and nothing here
		/// derives one from the other.
		/// </summary>
		[Column("tra_dec_cantidadtransformada"), NotNull] public decimal tra_dec_cantidadtransformada { get; set; } // decimal(10,4)
		[Column("tra_dec_cantidadreal"), NotNull] public decimal tra_dec_cantidadreal { get; set; } // decimal(10,4)
	}

	/// <summary>
	/// A cost line keyed, like the detail table, only by tra_int_id and an insumo id; it has no
	/// PrimaryKey attribute either.
	/// </summary>
	[Table("tbl_transformacion_costo")]
	public class tbl_transformacion_costo
	{
		[Column("tra_int_id"              ), NotNull] public int     tra_int_id                { get; set; } // int(11)
		[Column("tra_int_insumotransformado"), NotNull] public int     tra_int_insumotransformado{ get; set; } // int(11)
		/// <summary>
		/// Decimal(10,4), the same precision as the detail quantities it sits beside.
		/// </summary>
		[Column("tra_dec_cantidadutilizada" ), NotNull] public decimal tra_dec_cantidadutilizada { get; set; } // decimal(10,4)
	}

	/// <summary>
	/// Lines that hold a requested and a final quantity for one insumo within a transformation,
	/// again with no PrimaryKey attribute.
	/// </summary>
	[Table("tbl_transformacion_pedido")]
	public class tbl_transformacion_pedido
	{
		[Column("tra_int_id"          ), NotNull] public int     tra_int_id         { get; set; } // int(11)
		/// <summary>
		/// This insumo column has its own name, tra_int_insumopedido. Joins with the detail or cost
		/// tables must match it against tra_int_insumotransformado by hand.
		/// </summary>
		[Column("tra_int_insumopedido"), NotNull] public int     tra_int_insumopedido{ get; set; } // int(11)
		/// <summary>
		/// Both quantities are NotNull and keep four decimals. A request of 2.5 with a final
		/// 2.4375, for example, is stored exactly.
		/// </summary>
		[Column("tra_dec_cantidadpedido"), NotNull] public decimal tra_dec_cantidadpedido { get; set; } // decimal(10,4)
		[Column("tra_dec_cantidadfinal"), NotNull] public decimal tra_dec_cantidadfinal { get; set; } // decimal(10,4)
	}
}
