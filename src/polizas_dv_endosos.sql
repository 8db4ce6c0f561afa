-- PostgreSQL schema standing in for datastore SC3.
CREATE TABLE IF NOT EXISTS PCTABLE_POLIZA (
  PCTable_PolizaSesionId varchar(40) NOT NULL,
  PCTable_PolizaSecuencia integer NOT NULL,
  PCTable_PolizaaPolizaNumero text NULL,
  PCTable_PolizaaPolizaEndosoNumero smallint NULL,
  PCTable_PolizaTipoEndosoCodigo varchar(20) NOT NULL,
  PCTable_PolizaTipoEndosoNombre varchar(100) NOT NULL,
  PCTable_PolizaPolizaEndosoFechaEmision timestamp NOT NULL,
  PCTable_PolizaPolizaEndosoMonto numeric(15,2) NOT NULL,
  PCTable_PolizaPlanPagoId bigint NOT NULL,
  PCTable_PolizaPlanPagoDocumentadoFolio varchar(40) NOT NULL,
  PRIMARY KEY (PCTable_PolizaSesionId, PCTable_PolizaSecuencia));
CREATE TABLE IF NOT EXISTS DOCUMENTOS (
  DocumentosNroPolizaQBE numeric(18) NOT NULL,
  DocumentosNroEndoso smallint NOT NULL,
  DocumentosRutCorredor varchar(20) NOT NULL,
  DocumentosNroPropuesta varchar(40) NOT NULL,
  DocumentosLink varchar(1000) NOT NULL,
  PRIMARY KEY (DocumentosNroPolizaQBE, DocumentosNroEndoso, DocumentosRutCorredor));
