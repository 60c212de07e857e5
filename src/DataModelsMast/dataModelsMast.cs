#pragma warning disable 1591

using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace DataModelsMast
{
    /// <summary>
    /// Each property calls GetTable on every access, so nothing is cached. The instance owns the
    /// underlying database connection and is IDisposable, so it is normally used inside a using
    /// block.
    /// </summary>
    public class Db9bdbe0FexmastDB : LinqToDB.Data.DataConnection
    {
        public ITable<tbl_sgo_planilla> tbl_sgo_planilla { get { return this.GetTable<tbl_sgo_planilla>(); } }
        public ITable<tbl_sgo_planilladetalle> tbl_sgo_planilladetalle { get { return this.GetTable<tbl_sgo_planilladetalle>(); } }
        public ITable<tbl_sgo_empleado> tbl_sgo_empleado { get { return this.GetTable<tbl_sgo_empleado>(); } }
        public ITable<tbl_sgo_persona> tbl_sgo_persona { get { return this.GetTable<tbl_sgo_persona>(); } }
        public ITable<tbproveedor> tbproveedor { get { return this.GetTable<tbproveedor>(); } }
        public ITable<tblocal> tblocal { get { return this.GetTable<tblocal>(); } }
        public ITable<tbl_transformacion_detalle> tbl_transformacion_detalle { get { return this.GetTable<tbl_transformacion_detalle>(); } }
        public ITable<tbl_transformacion_costo> tbl_transformacion_costo { get { return this.GetTable<tbl_transformacion_costo>(); } }
        public ITable<tbl_transformacion_pedido> tbl_transformacion_pedido { get { return this.GetTable<tbl_transformacion_pedido>(); } }
        public ITable<tbl_transformacion> tbl_transformacion { get { return this.GetTable<tbl_transformacion>(); } }
        public ITable<tbinsumo> tbinsumo { get { return this.GetTable<tbinsumo>(); } }
        public ITable<tbinsumosync> tbinsumosync { get { return this.GetTable<tbinsumosync>(); } }
        public ITable<tbproducto> tbproducto { get { return this.GetTable<tbproducto>(); } }
        public ITable<tbproductosync> tbproductosync { get { return this.GetTable<tbproductosync>(); } }
        public ITable<tbproductoextras> tbproductoextras { get { return this.GetTable<tbproductoextras>(); } }
        public ITable<tbproductoextrassync> tbproductoextrassync { get { return this.GetTable<tbproductoextrassync>(); } }
        public ITable<tbcategoriaproducto> tbcategoriaproducto { get { return this.GetTable<tbcategoriaproducto>(); } }
        public ITable<tbrecetario> tbrecetario { get { return this.GetTable<tbrecetario>(); } }
        public ITable<tbrecetariosync> tbrecetariosync { get { return this.GetTable<tbrecetariosync>(); } }
        public ITable<tbpresentacionproducto> tbpresentacionproducto { get { return this.GetTable<tbpresentacionproducto>(); } }
        public ITable<tbpresentacionproductosync> tbpresentacionproductosync { get { return this.GetTable<tbpresentacionproductosync>(); } }
        public ITable<tbconsumo> tbconsumo { get { return this.GetTable<tbconsumo>(); } }
        public ITable<tbcompramenor> tbcompramenor { get { return this.GetTable<tbcompramenor>(); } }
        public ITable<tbl_stock> tbl_stock { get { return this.GetTable<tbl_stock>(); } }
        public ITable<tbl_tallevo_inventario> tbl_tallevo_inventario { get { return this.GetTable<tbl_tallevo_inventario>(); } }
        public ITable<tbl_tallevo_inventario_detalle> tbl_tallevo_inventario_detalle { get { return this.GetTable<tbl_tallevo_inventario_detalle>(); } }
        public ITable<tbl_ordencompra> tbl_ordencompra { get { return this.GetTable<tbl_ordencompra>(); } }
        public ITable<tbl_ordencompra_detalle> tbl_ordencompra_detalle { get { return this.GetTable<tbl_ordencompra_detalle>(); } }
        public ITable<tbl_transferencia> tbl_transferencia { get { return this.GetTable<tbl_transferencia>(); } }
        public ITable<tbl_transferencia_detalle> tbl_transferencia_detalle { get { return this.GetTable<tbl_transferencia_detalle>(); } }
        public ITable<tbventa> tbventa { get { return this.GetTable<tbventa>(); } }
        public ITable<tbventadetalle> tbventadetalle { get { return this.GetTable<tbventadetalle>(); } }
        public ITable<tbcaja> tbcaja { get { return this.GetTable<tbcaja>(); } }
        public ITable<tbcajamovimiento> tbcajamovimiento { get { return this.GetTable<tbcajamovimiento>(); } }
        public ITable<tbinventariomoneda> tbinventariomoneda { get { return this.GetTable<tbinventariomoneda>(); } }
        public ITable<tbinventariodetallemoneda> tbinventariodetallemoneda { get { return this.GetTable<tbinventariodetallemoneda>(); } }

        /// <summary>
        /// Relies on LINQ to DB's default configuration, so this works only when a default has been
        /// set up.
        /// </summary>
        public Db9bdbe0FexmastDB()
        {
        }

        /// <summary>
        /// configuration is the name handed to DataConnection, which resolves it to a provider and
        /// connection string.
        /// </summary>
        public Db9bdbe0FexmastDB(string configuration)
            : base(configuration)
        {
        }
    }

    /// <summary>
    /// Three columns carry PrimaryKey: idventa, idlocal and idboleta. Entity-based updates and
    /// deletes therefore match a row on all three together.
    /// </summary>
    [Table("tbventa")]
    public class tbventa
    {
        [Column("idventa")              , NotNull , PrimaryKey] public int      idventa               { get; set; }
        /// <summary>
        /// Nullable on these properties only describes the column. The C# types are int, decimal or
        /// DateTime, which cannot themselves hold null.
        /// </summary>
        [Column("npreciototal")         , Nullable            ] public decimal  npreciototal          { get; set; }
        [Column("dfecha")               , Nullable            ] public DateTime dfecha                { get; set; }
        [Column("nnumeroboleta")        , Nullable            ] public string   nnumeroboleta         { get; set; }
        [Column("idusuario")            , Nullable            ] public int      idusuario             { get; set; }
        /// <summary>
        /// Because idlocal is part of the composite key, the mapping allows the same idventa under
        /// different locals as separate rows.
        /// </summary>
        [Column("idlocal")              , Nullable, PrimaryKey] public int      idlocal               { get; set; }
        [Column("nruc")                 , Nullable            ] public string   nruc                  { get; set; }
        [Column("ntipoticket")          , Nullable            ] public int      ntipoticket           { get; set; }
        [Column("idcaja")               , Nullable            ] public int      idcaja                { get; set; }
        [Column("idturno")              , Nullable            ] public int      idturno               { get; set; }
        [Column("nigv")                 , Nullable            ] public decimal  nigv                  { get; set; }
        [Column("nservicio")            , Nullable            ] public decimal  nservicio             { get; set; }
        [Column("nvalorreal")           , Nullable            ] public decimal  nvalorreal            { get; set; }
        [Column("nanulada")             , Nullable            ] public int      nanulada              { get; set; }
        [Column("nsincronizada_anulada"), Nullable            ] public int      nsincronizada_anulada { get; set; }
        [Column("ccliente")             , Nullable            ] public string   ccliente              { get; set; }
        [Column("idboleta")             , Nullable, PrimaryKey] public int      idboleta              { get; set; }
        [Column("nmodalidadpago")       , Nullable            ] public int      nmodalidadpago        { get; set; }
        [Column("idempresa")            , Nullable            ] public int      idempresa             { get; set; }
        [Column("cclienteubigeo")       , Nullable            ] public string   cclienteubigeo        { get; set; }
        [Column("cclientedireccion")    , Nullable            ] public string   cclientedireccion     { get; set; }
        [Column("cclientecorreo")       , Nullable            ] public string   cclientecorreo        { get; set; }
        [Column("idmoneda")             , Nullable            ] public int      idmoneda              { get; set; }
        /// <summary>
        /// Stored as decimal beside idmoneda. Both default to 0 on a new instance, and that value
        /// is inserted if they are left unset.
        /// </summary>
        [Column("ntipocambio")          , Nullable            ] public decimal  ntipocambio           { get; set; }
        /// <summary>
        /// The three *_ncd columns hold a reason text, a second receipt number and a ticket type id
        /// alongside this sale's own values.
        /// </summary>
        [Column("cmotivo_ncd")          , Nullable            ] public string   cmotivo_ncd           { get; set; }
        [Column("nnumeroboleta_ncd")    , Nullable            ] public string   nnumeroboleta_ncd     { get; set; }
        [Column("idtipoticket_ncd")     , Nullable            ] public int      idtipoticket_ncd      { get; set; }
        /// <summary>
        /// A second date next to dfecha. As a non-nullable DateTime it is DateTime.MinValue if left
        /// unset before an insert.
        /// </summary>
        [Column("dfechacaja")           , Nullable            ] public DateTime dfechacaja            { get; set; }
    }

    /// <summary>
    /// No column is marked as primary key, so this class can be read and inserted but gives LINQ to
    /// DB no key to match on in entity-based updates or deletes.
    /// </summary>
    [Table("tbventadetalle")]
    public class tbventadetalle
    {
        [Column("idventadetalle")        , NotNull ] public int     idventadetalle         { get; set; }
        /// <summary>
        /// idventa, idlocal and idboleta repeat tbventa's three key columns, and are what a detail
        /// row is joined back to its sale on.
        /// </summary>
        [Column("idventa")               , Nullable] public int     idventa                { get; set; }
        [Column("idpresentacionproducto"), Nullable] public int     idpresentacionproducto { get; set; }
        [Column("ncantidad")             , Nullable] public int     ncantidad              { get; set; }
        [Column("npreciounitario")       , Nullable] public decimal npreciounitario        { get; set; }
        /// <summary>
        /// npreciosubtotal and ndescuento are stored values; the mapping computes nothing from
        /// ncantidad and npreciounitario.
        /// </summary>
        [Column("npreciosubtotal")       , Nullable] public decimal npreciosubtotal        { get; set; }
        [Column("idlocal")               , Nullable] public int     idlocal                { get; set; }
        [Column("idboleta")              , Nullable] public int     idboleta               { get; set; }
        [Column("ncombo")                , Nullable] public int     ncombo                 { get; set; }
        [Column("ctipocombo")            , Nullable] public string  ctipocombo             { get; set; }
        [Column("ndescuento")            , Nullable] public decimal ndescuento             { get; set; }
    }

    /// <summary>
    /// The key is the auto column rather than idcaja, so under this mapping two rows may share an
    /// idcaja.
    /// </summary>
    [Table("tbcaja")]
    public class tbcaja
    {
        /// <summary>
        /// NotNull without PrimaryKey, so idcaja must have a value but does not identify the row
        /// for updates.
        /// </summary>
        [Column("idcaja")           , NotNull ] public int      idcaja           { get; set; }
        [Column("dfechaapertura")   , Nullable] public DateTime dfechaapertura   { get; set; }
        [Column("idusuarioapertura"), Nullable] public int      idusuarioapertura{ get; set; }
        [Column("dfechacierre")     , Nullable] public DateTime dfechacierre     { get; set; }
        [Column("idusuariocierre")  , Nullable] public int      idusuariocierre  { get; set; }
        [Column("nsaldofinal")      , Nullable] public decimal  nsaldofinal      { get; set; }
        [Column("nsincronizado")    , Nullable] public int      nsincronizado    { get; set; }
        [Column("nsaldoinicial")    , Nullable] public decimal  nsaldoinicial    { get; set; }
        [Column("idlocal")          , Nullable] public int      idlocal          { get; set; }
        [Column("idempresa")        , Nullable] public int      idempresa        { get; set; }
        /// <summary>
        /// There is no Identity attribute, so an insert through this class sends the property's
        /// value (0 unless set) rather than leaving the column to the database.
        /// </summary>
        [Column("auto"), Nullable, PrimaryKey ] public int      auto             { get; set; }
    }
    
    /// <summary>
    /// Keyed by auto. idcaja has the same name and type as tbcaja.idcaja, so a row can be linked to
    /// a tbcaja row only through an explicit join.
    /// </summary>
    [Table("tbcajamovimiento")]
    public class tbcajamovimiento
    {
        [Column("idcajamovimiento")  , NotNull ] public int      idcajamovimiento { get; set; }
        [Column("idcaja")            , Nullable] public int      idcaja           { get; set; }
        [Column("nmovimiento")       , Nullable] public decimal  nmovimiento      { get; set; }
        [Column("idmovimiento")      , Nullable] public int      idmovimiento     { get; set; }
        [Column("nsincronizado")     , Nullable] public int      nsincronizado    { get; set; }
        [Column("cobservacion")      , Nullable] public string   cobservacion     { get; set; }
        [Column("idlocal")           , Nullable] public int      idlocal          { get; set; }
        /// <summary>
        /// Same pattern as tbcaja.auto: marked Nullable yet a key, and not an identity, so inserts
        /// send its current value.
        /// </summary>
        [Column("auto"), Nullable, PrimaryKey  ] public int      auto             { get; set; }
    }
}
