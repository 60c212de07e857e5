-- Schema of the dorsaren database: every table and column that src/DataModelsMast maps, with the
-- types of their trailing comments (int(11), decimal(18,2), varchar(100) and datetime where a mapping
-- gives none), plus the logs table that DALogs writes. AUTO_INCREMENT where the code inserts 0 and the
-- database numbers the row.

SET NAMES utf8mb4;

CREATE TABLE `tbventa` (
  `idventa` int(11) NOT NULL,
  `npreciototal` decimal(18,2) NULL,
  `dfecha` datetime NULL,
  `nnumeroboleta` varchar(100) NULL,
  `idusuario` int(11) NULL,
  `idlocal` int(11) NOT NULL,
  `nruc` varchar(100) NULL,
  `ntipoticket` int(11) NULL,
  `idcaja` int(11) NULL,
  `idturno` int(11) NULL,
  `nigv` decimal(18,2) NULL,
  `nservicio` decimal(18,2) NULL,
  `nvalorreal` decimal(18,2) NULL,
  `nanulada` int(11) NULL,
  `nsincronizada_anulada` int(11) NULL,
  `ccliente` varchar(100) NULL,
  `idboleta` int(11) NOT NULL,
  `nmodalidadpago` int(11) NULL,
  `idempresa` int(11) NULL,
  `cclienteubigeo` varchar(100) NULL,
  `cclientedireccion` varchar(100) NULL,
  `cclientecorreo` varchar(100) NULL,
  `idmoneda` int(11) NULL,
  `ntipocambio` decimal(18,2) NULL,
  `cmotivo_ncd` varchar(100) NULL,
  `nnumeroboleta_ncd` varchar(100) NULL,
  `idtipoticket_ncd` int(11) NULL,
  `dfechacaja` datetime NULL,
  -- Not mapped; read and set by the electronic-invoicing procedures below.
  `nprocesado_kevlarfact` int(11) NOT NULL DEFAULT 0,
  `fechaanulacion` datetime NULL,
  PRIMARY KEY (`idventa`, `idlocal`, `idboleta`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbventadetalle` (
  `idventadetalle` int(11) NOT NULL,
  `idventa` int(11) NULL,
  `idpresentacionproducto` int(11) NULL,
  `ncantidad` int(11) NULL,
  `npreciounitario` decimal(18,2) NULL,
  `npreciosubtotal` decimal(18,2) NULL,
  `idlocal` int(11) NULL,
  `idboleta` int(11) NULL,
  `ncombo` int(11) NULL,
  `ctipocombo` varchar(100) NULL,
  `ndescuento` decimal(18,2) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbcaja` (
  `idcaja` int(11) NOT NULL,
  `dfechaapertura` datetime NULL,
  `idusuarioapertura` int(11) NULL,
  `dfechacierre` datetime NULL,
  `idusuariocierre` int(11) NULL,
  `nsaldofinal` decimal(18,2) NULL,
  `nsincronizado` int(11) NULL DEFAULT 0,
  `nsaldoinicial` decimal(18,2) NULL,
  `idlocal` int(11) NULL,
  `idempresa` int(11) NULL,
  `auto` int(11) NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`auto`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbcajamovimiento` (
  `idcajamovimiento` int(11) NOT NULL,
  `idcaja` int(11) NULL,
  `nmovimiento` decimal(18,2) NULL,
  `idmovimiento` int(11) NULL,
  `nsincronizado` int(11) NULL DEFAULT 0,
  `cobservacion` varchar(100) NULL,
  `idlocal` int(11) NULL,
  `auto` int(11) NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`auto`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbinventariomoneda` (
  `idinventariomoneda` int(11) NOT NULL AUTO_INCREMENT,
  `idusuario` int(11) NULL,
  `idlocal` int(11) NULL,
  `dfecha` datetime NULL,
  `idturno` int(11) NULL,
  `idanterior` int(11) NULL,
  PRIMARY KEY (`idinventariomoneda`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbinventariodetallemoneda` (
  `idinventariodetallemoneda` int(11) NOT NULL AUTO_INCREMENT,
  `idinventariomoneda` int(11) NULL,
  `idmoneda` int(11) NULL,
  `ncantidad` decimal(10,2) NULL,
  `idlocal` int(11) NULL,
  PRIMARY KEY (`idinventariodetallemoneda`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_ordencompra` (
  `oco_int_id` int(11) NOT NULL,
  `oco_int_estado` int(11) NULL,
  `oco_dat_fechafin` datetime NULL,
  `oco_int_turnofin` int(11) NULL,
  `oco_vch_serie` varchar(10) NULL,
  `oco_vch_numero` varchar(10) NULL,
  `oco_int_proveedor` int(11) NULL,
  `oco_int_localdestino` int(11) NULL,
  `oco_dat_fecha` datetime NULL,
  `oco_dat_fechadespacho` datetime NULL,
  `oco_int_empresa` int(11) NULL,
  `nsincronizado` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`oco_int_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_ordencompra_detalle` (
  `ocd_int_detalle` int(11) NOT NULL,
  `oco_int_id` int(11) NOT NULL,
  `ocd_dat_fechamodificacion` datetime NULL,
  `ocd_dec_cantidadingreso` decimal(10,2) NULL,
  `ocd_dec_cantidadpedido` decimal(10,2) NULL,
  `ocd_dec_confirmaingreso` decimal(10,2) NULL,
  `ocd_int_causaraiz` int(11) NULL,
  `ocd_int_producto` int(11) NULL,
  `ocd_int_insumo` int(11) NULL,
  `nsincronizado` int(11) NULL DEFAULT 0,
  `ocd_int_revisado` int(11) NULL,
  `ocd_dat_revisado` datetime NULL,
  PRIMARY KEY (`ocd_int_detalle`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_transferencia` (
  `trf_int_id` int(11) NOT NULL,
  `trf_int_estado` int(11) NULL,
  `trf_dat_fechafin` datetime NULL,
  `trf_int_turnofin` int(11) NULL,
  `trf_vch_serie` varchar(10) NULL,
  `trf_vch_numero` varchar(10) NULL,
  `trf_int_localorigen` int(11) NULL,
  `trf_int_localdestino` int(11) NULL,
  `trf_int_turno` int(11) NULL,
  `trf_int_especial` int(11) NULL,
  `trf_dat_fecha` datetime NULL,
  `nsincronizado` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`trf_int_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_transferencia_detalle` (
  `trd_int_detalle` int(11) NOT NULL,
  `trd_dat_fechamodificacion` datetime NULL,
  `trd_dec_cantidadingreso` decimal(10,2) NULL,
  `trd_dec_cantidadpedido` decimal(10,2) NULL,
  `trd_dec_cantidadproduccion` decimal(10,2) NULL,
  `trd_dec_confirmaingreso` decimal(10,2) NULL,
  `trd_int_causaraiz` int(11) NULL,
  `trf_int_id` int(11) NULL,
  `trd_int_producto` int(11) NULL,
  `trd_int_insumo` int(11) NULL,
  `nsincronizado` int(11) NULL DEFAULT 0,
  `trd_int_revisado` int(11) NULL,
  `trd_dat_revisado` datetime NULL,
  PRIMARY KEY (`trd_int_detalle`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_tallevo_inventario` (
  `inv_int_id` int(11) NOT NULL AUTO_INCREMENT,
  `inv_vch_numero` varchar(10) NULL,
  `inv_int_turno` int(11) NULL,
  `inv_int_local` int(11) NULL,
  `inv_vch_observacion` text NULL,
  `inv_int_estado` int(11) NULL,
  `inv_dat_creacion` datetime NULL,
  `usr_int_creacion` int(11) NULL,
  `inv_vch_pccreacion` varchar(50) NULL,
  `inv_dat_cambio` datetime NULL,
  `usr_int_cambio` int(11) NULL,
  `inv_vch_pccambio` varchar(50) NULL,
  `idanterior` int(11) NULL,
  `nsincronizado` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`inv_int_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_tallevo_inventario_detalle` (
  `ivd_int_detalle` int(11) NOT NULL AUTO_INCREMENT,
  `inv_int_id` int(11) NULL,
  `ivd_int_item` int(11) NULL,
  `ivd_int_tipoitem` int(11) NULL,
  `ivd_dec_cantidad` decimal(10,4) NULL,
  `ivd_dec_cantidadreal` decimal(10,4) NULL,
  `ivd_dec_cantidadconfirmada` decimal(10,4) NULL,
  `ivd_int_causaraiz` int(11) NULL,
  `ivd_int_revisado` int(11) NULL,
  `ivd_dat_revisado` datetime NULL,
  `nsincronizado` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`ivd_int_detalle`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_stock` (
  `pro_int_id` int(11) NOT NULL,
  `ins_int_id` int(11) NOT NULL,
  `loc_int_id` int(11) NOT NULL,
  `sto_dec_actual` decimal(18,2) NULL,
  `sto_dat_fecha` datetime NULL,
  PRIMARY KEY (`pro_int_id`, `ins_int_id`, `loc_int_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbcompramenor` (
  `idcompramenor` int(11) NOT NULL,
  `idlocal` int(11) NOT NULL,
  `idmanual` int(11) NOT NULL,
  `idinsumo` int(11) NOT NULL,
  `ncantidad` decimal(10,2) NOT NULL,
  `ncosto` decimal(10,2) NULL,
  `dfecha` datetime NULL,
  `idusuario` int(11) NULL,
  `idturno` int(11) NULL,
  `idcaja` int(11) NULL,
  `nsincronizado` int(11) NULL DEFAULT 0,
  `tipo` int(11) NULL,
  `estado` int(255) NOT NULL,
  `idtipoitem` int(11) NULL,
  `idobservacion` int(11) NULL,
  `cobservacion` longtext NULL,
  `dfecha_usuario` datetime NULL,
  PRIMARY KEY (`idcompramenor`, `idlocal`, `idmanual`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbconsumo` (
  `his_int_id` int(11) NOT NULL AUTO_INCREMENT,
  `his_int_local` int(11) NOT NULL,
  `his_int_insumo` int(11) NOT NULL,
  `his_int_turno` int(11) NULL,
  `his_dat_fecha` datetime NULL,
  `his_dec_saldofinal` decimal(10,2) NULL,
  `his_dec_venta` decimal(10,2) NULL,
  `his_dec_movimiento` decimal(10,4) NULL,
  `his_dec_ingreso` decimal(10,4) NULL,
  `his_dec_salida` decimal(10,4) NULL,
  `his_dec_transferencia` decimal(10,2) NOT NULL,
  `his_dec_ordencompra` decimal(10,2) NULL,
  `his_dec_revision` decimal(10,2) NULL,
  `his_dec_transformacion` decimal(10,2) NULL,
  `nsincronizado` int(11) NULL DEFAULT 0,
  `his_dat_usuario` datetime NULL,
  PRIMARY KEY (`his_int_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_transformacion` (
  `tra_int_id` int(11) NOT NULL,
  `tra_int_estado` int(255) NOT NULL,
  `tra_dat_creacion` datetime NOT NULL,
  `tra_dat_finalizacion` datetime NOT NULL,
  `tra_dat_confirmacion` datetime NOT NULL,
  PRIMARY KEY (`tra_int_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_transformacion_detalle` (
  `tra_int_id` int(11) NOT NULL,
  `tra_int_insumotransformado` int(11) NOT NULL,
  `tra_dec_cantidadtransformada` decimal(10,4) NOT NULL,
  `tra_dec_cantidadreal` decimal(10,4) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_transformacion_costo` (
  `tra_int_id` int(11) NOT NULL,
  `tra_int_insumotransformado` int(11) NOT NULL,
  `tra_dec_cantidadutilizada` decimal(10,4) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_transformacion_pedido` (
  `tra_int_id` int(11) NOT NULL,
  `tra_int_insumopedido` int(11) NOT NULL,
  `tra_dec_cantidadpedido` decimal(10,4) NOT NULL,
  `tra_dec_cantidadfinal` decimal(10,4) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tblocal` (
  `idlocal` int(11) NOT NULL,
  `calias` varchar(45) NOT NULL,
  `clocal` varchar(45) NOT NULL,
  `lestado` char(3) NOT NULL,
  PRIMARY KEY (`idlocal`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbproveedor` (
  `idproveedor` int(11) NOT NULL,
  `cproveedor` varchar(150) NOT NULL,
  PRIMARY KEY (`idproveedor`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_sgo_planilla` (
  `sgo_int_planilla` int(11) NOT NULL,
  PRIMARY KEY (`sgo_int_planilla`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_sgo_planilladetalle` (
  `sgo_int_planilladetalle` int(11) NOT NULL,
  `sgo_int_planilla` int(11) NOT NULL,
  `sgo_int_empleado` int(11) NOT NULL,
  `sgo_dec_pagoquintacategoria` decimal(12,2) NOT NULL,
  `sgo_dec_pagorecargaconsumo` decimal(12,2) NOT NULL,
  PRIMARY KEY (`sgo_int_planilladetalle`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_sgo_empleado` (
  `sgo_int_empleado` int(11) NOT NULL,
  `sgo_vch_nrocuenta` varchar(30) NOT NULL,
  PRIMARY KEY (`sgo_int_empleado`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbl_sgo_persona` (
  `sgo_int_persona` int(11) NOT NULL,
  `sgo_int_tipodocumentoidentidad` int(11) NOT NULL,
  `sgo_vch_nombre` varchar(100) NOT NULL,
  `sgo_vch_apellidop` varchar(100) NOT NULL,
  `sgo_vch_apellidom` varchar(100) NOT NULL,
  `sgo_vch_nrodocumentoidentidad` varchar(14) NOT NULL,
  PRIMARY KEY (`sgo_int_persona`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbinsumo` (
  `idinsumo` int(11) NOT NULL,
  `cnombreinsumo` varchar(200) NOT NULL,
  `cunidadinventario` varchar(20) NOT NULL,
  `cunidaddespacho` varchar(20) NOT NULL,
  `lestado` int(11) NOT NULL,
  `idcategoriainsumo` int(11) NOT NULL,
  `multiplodespacho` decimal(18,2) NOT NULL,
  `stock` tinyint(4) NOT NULL,
  `listadestino` int(11) NOT NULL,
  `abc` tinyint(1) NOT NULL,
  `inventarioespecial` tinyint(4) NOT NULL,
  `idtipocompra` int(11) NOT NULL,
  `nunidadcompra` int(11) NOT NULL,
  `lugarentrega` int(11) NOT NULL,
  `stocksistema` int(11) NOT NULL,
  `movimiento` int(11) NOT NULL,
  PRIMARY KEY (`idinsumo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbinsumosync` (
  `idinsumo` int(11) NOT NULL,
  `local0` int(11) NOT NULL DEFAULT 0,
  `local1` int(11) NOT NULL DEFAULT 0,
  `local2` int(11) NOT NULL DEFAULT 0,
  `local3` int(11) NOT NULL DEFAULT 0,
  `local4` int(11) NOT NULL DEFAULT 0,
  `local5` int(11) NOT NULL DEFAULT 0,
  `local6` int(11) NOT NULL DEFAULT 0,
  `local7` int(11) NOT NULL DEFAULT 0,
  `local8` int(11) NOT NULL DEFAULT 0,
  `local9` int(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`idinsumo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbproducto` (
  `idproducto` int(11) NOT NULL,
  `cnombreproducto` varchar(100) NOT NULL,
  `lestado` int(11) NOT NULL,
  `idcategoria` int(11) NOT NULL,
  PRIMARY KEY (`idproducto`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbproductosync` (
  `idproducto` int(11) NOT NULL,
  `local0` int(11) NOT NULL DEFAULT 0,
  `local1` int(11) NOT NULL DEFAULT 0,
  `local2` int(11) NOT NULL DEFAULT 0,
  `local3` int(11) NOT NULL DEFAULT 0,
  `local4` int(11) NOT NULL DEFAULT 0,
  `local5` int(11) NOT NULL DEFAULT 0,
  `local6` int(11) NOT NULL DEFAULT 0,
  `local7` int(11) NOT NULL DEFAULT 0,
  `local8` int(11) NOT NULL DEFAULT 0,
  `local9` int(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`idproducto`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbpresentacionproducto` (
  `idpresentacionproducto` int(11) NOT NULL,
  `idproducto` int(11) NOT NULL,
  `idpresentacion` int(11) NOT NULL,
  `nprecio` decimal(18,2) NOT NULL,
  `lestado` int(11) NOT NULL,
  PRIMARY KEY (`idpresentacionproducto`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbpresentacionproductosync` (
  `idpresentacionproducto` int(11) NOT NULL,
  `local0` int(11) NOT NULL DEFAULT 0,
  `local1` int(11) NOT NULL DEFAULT 0,
  `local2` int(11) NOT NULL DEFAULT 0,
  `local3` int(11) NOT NULL DEFAULT 0,
  `local4` int(11) NOT NULL DEFAULT 0,
  `local5` int(11) NOT NULL DEFAULT 0,
  `local6` int(11) NOT NULL DEFAULT 0,
  `local7` int(11) NOT NULL DEFAULT 0,
  `local8` int(11) NOT NULL DEFAULT 0,
  `local9` int(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`idpresentacionproducto`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbrecetario` (
  `idrecetario` int(11) NOT NULL,
  `idpresentacionproducto` int(11) NOT NULL,
  `idinsumo` int(11) NOT NULL,
  `nporciones` decimal(18,2) NOT NULL,
  `nestado` int(11) NOT NULL,
  PRIMARY KEY (`idrecetario`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbrecetariosync` (
  `idrecetario` int(11) NOT NULL,
  `local0` int(11) NOT NULL DEFAULT 0,
  `local1` int(11) NOT NULL DEFAULT 0,
  `local2` int(11) NOT NULL DEFAULT 0,
  `local3` int(11) NOT NULL DEFAULT 0,
  `local4` int(11) NOT NULL DEFAULT 0,
  `local5` int(11) NOT NULL DEFAULT 0,
  `local6` int(11) NOT NULL DEFAULT 0,
  `local7` int(11) NOT NULL DEFAULT 0,
  `local8` int(11) NOT NULL DEFAULT 0,
  `local9` int(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`idrecetario`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbcategoriaproducto` (
  `idcategoriaproducto` int(11) NOT NULL,
  `idcategoria` int(11) NOT NULL,
  `idproducto` int(11) NOT NULL,
  PRIMARY KEY (`idcategoriaproducto`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbproductoextrassync` (
  `idextra` int(11) NOT NULL,
  `local0` int(11) NOT NULL DEFAULT 0,
  `local1` int(11) NOT NULL DEFAULT 0,
  `local2` int(11) NOT NULL DEFAULT 0,
  `local3` int(11) NOT NULL DEFAULT 0,
  `local4` int(11) NOT NULL DEFAULT 0,
  `local5` int(11) NOT NULL DEFAULT 0,
  `local6` int(11) NOT NULL DEFAULT 0,
  `local7` int(11) NOT NULL DEFAULT 0,
  `local8` int(11) NOT NULL DEFAULT 0,
  `local9` int(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`idextra`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbproductoextras` (
  `idextra` int(11) NOT NULL,
  `idproducto` int(11) NOT NULL,
  `idproductoextra` int(11) NOT NULL,
  `idpresentacionproducto` int(11) NOT NULL,
  `lestado` int(11) NOT NULL,
  PRIMARY KEY (`idextra`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `logs` (
  `id` int(11) NOT NULL AUTO_INCREMENT,
  `metodo` varchar(200) NULL,
  `body` longtext NULL,
  `stack_trace` longtext NULL,
  `fecha_registro` datetime NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Electronic invoicing of manual receipts: the ticket types with their fiscal code, the tramas
-- written for the invoicing service, and the four procedures DABilly calls.
CREATE TABLE `tbtipoticket` (
  `idtipoticket` int(11) NOT NULL,
  `tallevo_vch_codfiscal` varchar(10) NOT NULL,
  PRIMARY KEY (`idtipoticket`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `tbinterface` (
  `idinterface` int(11) NOT NULL AUTO_INCREMENT,
  `trs_vch_trama` longtext NULL,
  PRIMARY KEY (`idinterface`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DELIMITER $$

-- The sales of a local not yet processed.
CREATE PROCEDURE `PA_ITX_FACTURACION_ELECTRONICA_LISTAR`(IN pi_idlocal INT)
BEGIN
  SELECT v.idventa, v.nnumeroboleta, t.tallevo_vch_codfiscal, t.idtipoticket, v.idempresa, v.idusuario,
         v.nruc, v.nanulada, v.fechaanulacion, v.nprocesado_kevlarfact
  FROM tbventa v
  JOIN tbtipoticket t ON t.idtipoticket = v.ntipoticket
  WHERE v.idlocal = pi_idlocal AND v.nprocesado_kevlarfact = 0
  ORDER BY v.idventa;
END$$

-- Writes the trama of the sale with that number, ticket type and company: a first line
-- numero|ruc|fecha|total, then idpresentacionproducto|cantidad|preciounitario|subtotal per line.
-- Returns codigo, the new idinterface, or 0 when no sale matches.
CREATE PROCEDURE `PA_ITX_FACTURACION_ELECTRONICA`(IN p_NumeroDocumento VARCHAR(100), IN p_TipoDocumento VARCHAR(20),
                                                  IN p_Compania VARCHAR(20), IN p_Usuario BIGINT)
BEGIN
  DECLARE v_idventa INT DEFAULT NULL;
  DECLARE v_idlocal INT;
  DECLARE v_idboleta INT;
  DECLARE v_cabecera LONGTEXT;
  DECLARE v_lineas LONGTEXT;
  SELECT idventa, idlocal, idboleta,
         CONCAT_WS('|', nnumeroboleta, IFNULL(nruc, ''), DATE_FORMAT(dfecha, '%Y-%m-%d'), npreciototal)
    INTO v_idventa, v_idlocal, v_idboleta, v_cabecera
  FROM tbventa
  WHERE nnumeroboleta = p_NumeroDocumento AND ntipoticket = p_TipoDocumento AND idempresa = p_Compania
  LIMIT 1;
  IF v_idventa IS NULL THEN
    SELECT 0 AS codigo;
  ELSE
    SELECT GROUP_CONCAT(CONCAT_WS('|', idpresentacionproducto, ncantidad, npreciounitario, npreciosubtotal)
                        ORDER BY idventadetalle SEPARATOR '\n')
      INTO v_lineas
    FROM tbventadetalle
    WHERE idventa = v_idventa AND idlocal = v_idlocal AND idboleta = v_idboleta;
    INSERT INTO tbinterface (trs_vch_trama) VALUES (CONCAT_WS('\n', v_cabecera, v_lineas));
    SELECT LAST_INSERT_ID() AS codigo;
  END IF;
END$$

CREATE PROCEDURE `PA_ITX_FACTURACION_ELECTRONICA_INTERFACE`(IN pi_idinterface BIGINT)
BEGIN
  SELECT trs_vch_trama FROM tbinterface WHERE idinterface = pi_idinterface;
END$$

CREATE PROCEDURE `PA_ITX_FACTURACION_ELECTRONICA_ACTUALIZAR`(IN pi_idventa BIGINT)
BEGIN
  UPDATE tbventa SET nprocesado_kevlarfact = 1 WHERE idventa = pi_idventa;
END$$

DELIMITER ;
