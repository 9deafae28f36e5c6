-- Esquema de la base EvvoNor en SQL de MariaDB: tablas, catalogos, primer establecimiento,
-- primer usuario y parametros. Los procedimientos estan en db/procedimientos/D_<Nombre>.sql.

CREATE TABLE CTL_Establecimientos (
  nEstablecimiento INT AUTO_INCREMENT PRIMARY KEY,
  cNombre VARCHAR(150) NOT NULL,
  cAbreviatura VARCHAR(20),
  cCorreoElectronico VARCHAR(150),
  cTelefono VARCHAR(30),
  cNumeroIdentificacionEstab VARCHAR(50),
  cDomicilio VARCHAR(300),
  cCorreoElectronicoNotificaciones VARCHAR(150),
  cLogoEmpresa LONGBLOB,
  cRedesSociales VARCHAR(300),
  nRegimenFiscal INT,
  cRazonSocial VARCHAR(300),
  cRFC VARCHAR(13),
  cRutaCertificado VARCHAR(300),
  cRutaKey VARCHAR(300),
  cClaveCertificado VARCHAR(100),
  cRutaGuardadoXML VARCHAR(300),
  cCodigoPostal VARCHAR(10),
  cUsuarioAPI_Timbrado VARCHAR(100),
  cClaveAPI_Timbrado VARCHAR(100),
  cNoCertificado VARCHAR(30),
  cDomicilioFiscal VARCHAR(300),
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE CTL_Roles (
  nRol INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE CTL_Usuarios (
  nUsuario INT AUTO_INCREMENT PRIMARY KEY,
  cUsuario VARCHAR(50) NOT NULL UNIQUE,
  cClave VARBINARY(64) NOT NULL,
  nRol INT NOT NULL,
  nEstablecimiento INT NOT NULL,
  cNombreYApellidos VARCHAR(200) NOT NULL,
  cEmail VARCHAR(150),
  cTelefonoMovil VARCHAR(30),
  cFotoUsuario LONGBLOB,
  cFirma LONGBLOB,
  cCedulaProfecional VARCHAR(50),
  cNumeroIdentificacion VARCHAR(50),
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  FOREIGN KEY (nRol) REFERENCES CTL_Roles (nRol),
  FOREIGN KEY (nEstablecimiento) REFERENCES CTL_Establecimientos (nEstablecimiento)
);

INSERT INTO CTL_Roles (cDescripcion) VALUES ('Administrador'), ('Medico veterinario'), ('Recepcion');

-- Permisos que se dan a cada usuario (los numeros de las constantes de N_Usuarios).
CREATE TABLE CTL_Permisos (
  nPermisoID INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL
);
INSERT INTO CTL_Permisos (nPermisoID, cDescripcion) VALUES
  (1, 'Caja: acceder'), (2, 'Caja: cobrar'), (3, 'Caja: devoluciones'), (4, 'Precios: modificar'), (5, 'Precios: descuentos'),
  (6, 'Inventario: agregar'), (7, 'Inventario: editar'), (8, 'Inventario: eliminar'), (9, 'Inventario: ajustes');

CREATE TABLE UsuariosPermisos (
  nUsuario INT NOT NULL,
  nPermisoID INT NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW(),
  PRIMARY KEY (nUsuario, nPermisoID)
);

-- El logo es una imagen en blanco (el arte original no viene con el codigo).
INSERT INTO CTL_Establecimientos (cNombre, cAbreviatura, cCorreoElectronico, cTelefono, cDomicilio, cRazonSocial, cRFC, cCodigoPostal, nRegimenFiscal, cLogoEmpresa)
VALUES ('Clinica Veterinaria EvvoNor', 'EVN', 'contacto@evvonor.local', '5550000000', 'Av. Principal 100, Centro', 'Clinica Veterinaria EvvoNor', 'EKU9003173C9', '26015', 601,
  UNHEX('89504E470D0A1A0A0000000D4948445200000040000000400802000000250BE6890000004B4944415478DAEDCF310D00000C03A0FA37DD4AD8BD041C903E170101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010181CB00CA53D2C21C35B7040000000049454E44AE426082'));

-- Primer usuario: admin / admin (la clave se guarda como la da FUN_EncriptaClave).
INSERT INTO CTL_Usuarios (cUsuario, cClave, nRol, nEstablecimiento, cNombreYApellidos, cEmail)
VALUES ('admin', UNHEX(SHA2('admin', 256)), 1, 1, 'Administrador del Sistema', 'admin@evvonor.local');
INSERT INTO UsuariosPermisos (nUsuario, nPermisoID, nUsuarioMovimiento) SELECT 1, p.nPermisoID, 1 FROM CTL_Permisos p;

CREATE TABLE CONFIG_ParametrosAdministrados (
  nParametroAdministrado INT AUTO_INCREMENT PRIMARY KEY,
  cNombreParametro VARCHAR(100) NOT NULL UNIQUE,
  cValor VARCHAR(1000),
  cDescripcion VARCHAR(300),
  bValorNumerico TINYINT(1) NOT NULL DEFAULT 0,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

-- Los parametros apuntan a esta maquina (base web en MariaDB, FTP y servicios en 127.0.0.1).
-- bPlanFacturacion (el plan de facturacion de pago) queda en False.
INSERT INTO CONFIG_ParametrosAdministrados (cNombreParametro, cValor, cDescripcion) VALUES
  ('CadenaConexionMySQL', 'Server=127.0.0.1;Port=3306;Database=EvvoNorWeb;Uid=evvonor;Pwd=EvvoNor.2026;', 'Base de citas web'),
  ('FTP_hostname', '127.0.0.1', 'Servidor FTP de recetas'),
  ('FTP_hostname_cotizaciones', '127.0.0.1', 'Servidor FTP de cotizaciones'),
  ('username_FTP_recetas', 'evvonor-recetas', 'Usuario FTP de recetas'),
  ('username_FTP_cotizaciones', 'evvonor-cotizaciones', 'Usuario FTP de cotizaciones'),
  ('password_FTP', 'EvvoNor.2026', 'Clave FTP'),
  ('url_documentos_recetas', 'ftp://127.0.0.1/recetas', 'Direccion publica de las recetas'),
  ('url_documentos_cotizaciones', 'ftp://127.0.0.1/cotizaciones', 'Direccion publica de las cotizaciones'),
  ('urlWhatsApp', 'http://127.0.0.1:5081/v1/messages', 'API de mensajes de WhatsApp'),
  ('tokenWhatsapp', 'token-local', 'Token de la API de WhatsApp'),
  ('urlChatGPT', 'http://127.0.0.1:5083/v1/chat/completions', 'Servicio de chat de IA'),
  ('tokenChatGPT', 'token-local', 'Token del servicio de chat de IA'),
  ('modeloChatGPT', 'gpt-4o-mini', 'Modelo del servicio de chat de IA'),
  ('RutaCadenaOriginal40', 'cadenaoriginal_4_0.xslt', 'Transformacion de la cadena original CFDI 4.0'),
  ('bPlanFacturacion', 'False', 'Plan de facturacion contratado');

CREATE TABLE CONFIG_ColumnasGrid (
  nGrid INT NOT NULL,
  nColumna INT NOT NULL,
  nLongigutdColumna INT NOT NULL,
  cNombreColumna VARCHAR(100) NOT NULL,
  nAnchoDivisor INT NOT NULL DEFAULT 0,
  bColumnaVisible TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (nGrid, nColumna)
);

CREATE TABLE CTL_TiposProductos (
  nTipo INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE CTL_SubTiposProductos (
  nSubTipo INT AUTO_INCREMENT PRIMARY KEY,
  nTipo INT NOT NULL,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  FOREIGN KEY (nTipo) REFERENCES CTL_TiposProductos (nTipo)
);

CREATE TABLE CTL_Productos (
  nProducto BIGINT AUTO_INCREMENT PRIMARY KEY,
  cNombre VARCHAR(200) NOT NULL,
  cNombreCorto VARCHAR(60),
  nTipo INT NOT NULL,
  nSubTipo INT NOT NULL,
  cCodigoBarras VARCHAR(60),
  cInstruccionesProducto VARCHAR(1000),
  nUnidadMedida INT,
  bManejaLote TINYINT(1) NOT NULL DEFAULT 0,
  nStockMinimo DECIMAL(18,2) NOT NULL DEFAULT 0,
  cImagen LONGBLOB,
  cSAT_Unidad VARCHAR(10),
  cSAT_ClaveProdServ VARCHAR(10),
  bExentoIva TINYINT(1) NOT NULL DEFAULT 0,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  FOREIGN KEY (nTipo) REFERENCES CTL_TiposProductos (nTipo),
  FOREIGN KEY (nSubTipo) REFERENCES CTL_SubTiposProductos (nSubTipo)
);

-- Costo y precio de cada producto en cada establecimiento.
CREATE TABLE ProductosEstablecimientos (
  nProducto BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nCosto DECIMAL(18,2) NOT NULL DEFAULT 0,
  nPrecioPublico DECIMAL(18,2) NOT NULL DEFAULT 0,
  nExistencia DECIMAL(18,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (nProducto, nEstablecimiento),
  FOREIGN KEY (nProducto) REFERENCES CTL_Productos (nProducto),
  FOREIGN KEY (nEstablecimiento) REFERENCES CTL_Establecimientos (nEstablecimiento)
);

CREATE TABLE HistorialCostos (
  nHistorialCosto BIGINT AUTO_INCREMENT PRIMARY KEY,
  nProducto BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nCostoAnterior DECIMAL(18,2),
  nCostoNuevo DECIMAL(18,2) NOT NULL,
  cMotivoCambio VARCHAR(300),
  nUsuarioCambio INT NOT NULL,
  dFechaCambio DATETIME NOT NULL DEFAULT NOW()
);

CREATE TABLE HistorialPrecios (
  nHistorialPrecio BIGINT AUTO_INCREMENT PRIMARY KEY,
  nProducto BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nPrecioAnterior DECIMAL(18,2),
  nPrecioNuevo DECIMAL(18,2) NOT NULL,
  nUsuarioMovimiento INT NOT NULL,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

INSERT INTO CTL_TiposProductos (cDescripcion) VALUES ('Medicamento'), ('Alimento'), ('Servicio');
INSERT INTO CTL_SubTiposProductos (nTipo, cDescripcion) VALUES (1, 'Antiparasitario'), (2, 'Croquetas'), (3, 'Estetica');
INSERT INTO CTL_Productos (cNombre, cNombreCorto, nTipo, nSubTipo, cCodigoBarras, cSAT_Unidad, cSAT_ClaveProdServ) VALUES
  ('Desparasitante oral 10 kg', 'Desparasitante', 1, 1, '7501000000011', 'H87', '51101800'),
  ('Croquetas adulto 2 kg', 'Croquetas 2 kg', 2, 2, '7501000000028', 'H87', '10121500'),
  ('Baño y corte', 'Baño', 3, 3, 'SERV-0001', 'E48', '10191500');
INSERT INTO ProductosEstablecimientos (nProducto, nEstablecimiento, nCosto, nPrecioPublico) VALUES
  (1, 1, 80.00, 150.00), (2, 1, 220.00, 349.90), (3, 1, 0.00, 250.00);

-- Cotizaciones: encabezado, renglones (nProducto 0 = concepto libre, en cProducto) y el
-- propietario al que se cotiza (nPropietario 0 = publico en general).
CREATE TABLE CTL_Propietarios (
  nPropietario BIGINT AUTO_INCREMENT PRIMARY KEY,
  cNombre VARCHAR(100) NOT NULL,
  cApellidoPaterno VARCHAR(100),
  cApellidoMaterno VARCHAR(100),
  cNombre_Completo VARCHAR(300),
  nTipoDocumento INT,
  nSexo INT,
  dFechaNacimiento DATE,
  cDireccion VARCHAR(300),
  cFotoPropietario LONGBLOB,
  cEmail VARCHAR(150),
  cTelefonoMovil VARCHAR(30),
  cTelefonoMovilAdicional VARCHAR(30),
  cRazonSocial VARCHAR(300),
  cDomicilioFiscal VARCHAR(300),
  cCodigoPostal VARCHAR(10),
  cRFC VARCHAR(13),
  nRegimenFiscal INT,
  cDocumento VARCHAR(60),
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaModificacion DATETIME
);

CREATE TABLE Cotizaciones (
  nCotizacion BIGINT AUTO_INCREMENT PRIMARY KEY,
  nEstablecimiento INT NOT NULL,
  nPropietario BIGINT NOT NULL DEFAULT 0,
  nMascota BIGINT NOT NULL DEFAULT 0,
  dFechaExpiracion DATETIME,
  cNotas VARCHAR(1000),
  nTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  nEstatus SMALLINT NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW(),
  FOREIGN KEY (nEstablecimiento) REFERENCES CTL_Establecimientos (nEstablecimiento)
);

CREATE TABLE CotizacionesDetalle (
  nCotizacionDetalle BIGINT AUTO_INCREMENT PRIMARY KEY,
  nCotizacion BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nProducto BIGINT NOT NULL DEFAULT 0,
  cProducto VARCHAR(300),
  cLote VARCHAR(60),
  nCantidad DECIMAL(18,2) NOT NULL,
  nPrecioUnitario DECIMAL(18,2) NOT NULL,
  nTotal DECIMAL(18,2) NOT NULL,
  nDescuento DECIMAL(18,2) NOT NULL DEFAULT 0,
  FOREIGN KEY (nCotizacion) REFERENCES Cotizaciones (nCotizacion)
);

-- Existencias por lote (productos con bManejaLote) y el kardex de cada movimiento de inventario;
-- la existencia sin lote esta en ProductosEstablecimientos.nExistencia.
CREATE TABLE ProductosLotes (
  nLoteProducto BIGINT AUTO_INCREMENT PRIMARY KEY,
  nProducto BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  cLote VARCHAR(60) NOT NULL,
  cDescripcion VARCHAR(300),
  dFechaExpiracion DATE,
  nExistenciaInicial DECIMAL(18,2) NOT NULL DEFAULT 0,
  nExistenciaActual DECIMAL(18,2) NOT NULL DEFAULT 0,
  UNIQUE (nProducto, nEstablecimiento, cLote),
  FOREIGN KEY (nProducto) REFERENCES CTL_Productos (nProducto)
);

CREATE TABLE MovimientosInventario (
  nMovimientoInventario BIGINT AUTO_INCREMENT PRIMARY KEY,
  nProducto BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  cLote VARCHAR(60) NOT NULL DEFAULT '',
  cDescripcionMovimiento VARCHAR(300),
  nCantidad DECIMAL(18,2) NOT NULL,
  nExistenciaAnterior DECIMAL(18,2) NOT NULL,
  nExistenciaNueva DECIMAL(18,2) NOT NULL,
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

-- Tipos de registro del expediente (los numeros de frmRegistroMascotas.eRegistroMascotas).
CREATE TABLE CTL_Transacciones (
  nTransaccion INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_Transacciones (nTransaccion, cDescripcion) VALUES
  (1, 'Consultas'), (2, 'Vacunas'), (3, 'Fórmulas médicas'), (4, 'Desparasitaciones'), (5, 'Hospitalizaciones'),
  (6, 'Órdenes'), (7, 'Exámenes de laboratorio'), (8, 'Imágenes diagnósticas'), (9, 'Peluquería y spa'),
  (10, 'Guardería'), (11, 'Citas'), (13, 'Cirugías'), (14, 'Remisiones'), (15, 'Punto de venta');

-- Mascotas de cada propietario.
CREATE TABLE CTL_Mascotas (
  nMascota BIGINT AUTO_INCREMENT PRIMARY KEY,
  nPropietario BIGINT NOT NULL,
  cNHC VARCHAR(60),
  cNombreMascota VARCHAR(150) NOT NULL,
  nEspecie INT,
  nRaza INT,
  nSexoMascota INT,
  dFechaNacimiento DATE,
  cFotoMascota LONGBLOB,
  nPeso DECIMAL(18,2) NOT NULL DEFAULT 0,
  bPedigri TINYINT(1) NOT NULL DEFAULT 0,
  bAptoAlimento TINYINT(1) NOT NULL DEFAULT 0,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  bEsterilizado TINYINT(1) NOT NULL DEFAULT 0,
  nTamaño INT,
  cColorMascota VARCHAR(60),
  nUsuarioMovimiento INT,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaModificacion DATETIME,
  FOREIGN KEY (nPropietario) REFERENCES CTL_Propietarios (nPropietario)
);

-- Caja: cajas, cajeros (usuario asignado a una caja), cada apertura de caja (asignacion, con su fondo)
-- y sus movimientos (pagos de ventas, ingresos, retiros, devoluciones).
CREATE TABLE CTL_TiposMovimientosCaja (
  nTipo SMALLINT PRIMARY KEY,
  cDescripcion VARCHAR(50) NOT NULL
);
INSERT INTO CTL_TiposMovimientosCaja (nTipo, cDescripcion) VALUES (1, 'Entrada'), (2, 'Salida');

-- Los numeros de frmTotalEsperadoCaja.eMetodosPago.
CREATE TABLE CTL_MetodosPago (
  nMetodoPago INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_MetodosPago (nMetodoPago, cDescripcion) VALUES
  (1, 'Efectivo'), (2, 'Tarjeta'), (3, 'Transferencia'), (4, 'Crédito');

CREATE TABLE CTL_Cajas (
  nCaja INT AUTO_INCREMENT PRIMARY KEY,
  nEstablecimiento INT NOT NULL,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_Cajas (nEstablecimiento, cDescripcion) VALUES (1, 'Caja 1');

CREATE TABLE Cajeros (
  nCajero INT AUTO_INCREMENT PRIMARY KEY,
  nUsuario INT NOT NULL,
  nCaja INT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nRolCaja INT NOT NULL DEFAULT 1,
  nTopeEfectivoCaja DECIMAL(18,2) NOT NULL DEFAULT 0,
  bOperando TINYINT(1) NOT NULL DEFAULT 0,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);
-- El usuario inicial es cajero de la Caja 1 y la tiene abierta (con su fondo) para que la pantalla de caja tenga que mostrar.
INSERT INTO Cajeros (nUsuario, nCaja, nEstablecimiento, bOperando, nUsuarioMovimiento) VALUES (1, 1, 1, 1, 1);

CREATE TABLE AsignacionesCaja (
  nAsignacion BIGINT AUTO_INCREMENT PRIMARY KEY,
  nCajero INT NOT NULL,
  nCaja INT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nFondoInicial DECIMAL(18,2) NOT NULL DEFAULT 0,
  dFechaApertura DATETIME NOT NULL DEFAULT NOW(),
  dFechaCierre DATETIME,
  nCorteCaja BIGINT,
  nUsuarioMovimiento INT
);
INSERT INTO AsignacionesCaja (nCajero, nCaja, nEstablecimiento, nFondoInicial, nUsuarioMovimiento) VALUES (1, 1, 1, 500.00, 1);

CREATE TABLE MovimientosCaja (
  nMovimientoCaja BIGINT AUTO_INCREMENT PRIMARY KEY,
  nAsignacion BIGINT NOT NULL,
  nCajero INT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nTipoMovimiento SMALLINT NOT NULL,
  nMetodoPago INT NOT NULL DEFAULT 1,
  nConceptoPago INT NOT NULL DEFAULT 0,
  nMotivo INT NOT NULL DEFAULT 0,
  nImporte DECIMAL(18,2) NOT NULL,
  nVenta BIGINT NOT NULL DEFAULT 0,
  cReferencia VARCHAR(300),
  bCancelado TINYINT(1) NOT NULL DEFAULT 0,
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

-- Ventas: encabezado y renglones (nProducto 0 = concepto libre, en cProducto).
CREATE TABLE Ventas (
  nVenta BIGINT AUTO_INCREMENT PRIMARY KEY,
  nEstablecimiento INT NOT NULL,
  nCotizacion BIGINT NOT NULL DEFAULT 0,
  nCajero INT NOT NULL DEFAULT 0,
  dFechaVenta DATETIME NOT NULL DEFAULT NOW(),
  nPropietario BIGINT NOT NULL DEFAULT 0,
  nMascota BIGINT NOT NULL DEFAULT 0,
  nEstatus SMALLINT NOT NULL DEFAULT 1,
  nTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  nUsuarioMovimiento INT,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

CREATE TABLE VentasDetalle (
  nVentaDetalle BIGINT AUTO_INCREMENT PRIMARY KEY,
  nVenta BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nProducto BIGINT NOT NULL DEFAULT 0,
  cProducto VARCHAR(300),
  cLote VARCHAR(60) NOT NULL DEFAULT '',
  nCantidad DECIMAL(18,2) NOT NULL,
  nPrecioUnitario DECIMAL(18,2) NOT NULL,
  nDescuento DECIMAL(18,2) NOT NULL DEFAULT 0,
  nTotal DECIMAL(18,2) NOT NULL,
  FOREIGN KEY (nVenta) REFERENCES Ventas (nVenta)
);

-- Configuracion del sistema: impresoras de cada informe, mensajes de recordatorio por tipo de registro,
-- catalogos que se pueden consultar, especialidades, licencias guardadas y respaldos.
CREATE TABLE CONFIG_Impresoras (
  cNombreImpFormulaMedica VARCHAR(200),
  cNombreImpOrdenes VARCHAR(200),
  cNombreImpRecetaConsulta VARCHAR(200),
  cNombreImpTicketCorte VARCHAR(200),
  cNombreImpTicketVenta VARCHAR(200)
);

CREATE TABLE CONFIG_MensajesPersonalizados (
  nTransaccion INT PRIMARY KEY,
  cMensajeRecordatorio VARCHAR(1000),
  cMensajeRecordatorioAnticipado VARCHAR(1000)
);

CREATE TABLE CONFIG_Catalogos (
  nCatalogo INT PRIMARY KEY,
  cNombreTabla VARCHAR(100) NOT NULL,
  cAliasCatalogo VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CONFIG_Catalogos (nCatalogo, cNombreTabla, cAliasCatalogo) VALUES
  (1, 'CTL_Roles', 'Roles'), (2, 'CTL_TiposProductos', 'Tipos de productos'), (3, 'CTL_SubTiposProductos', 'Subtipos de productos'),
  (4, 'CTL_Especialidades', 'Especialidades'), (5, 'CTL_MetodosPago', 'Métodos de pago');

CREATE TABLE CTL_Especialidades (
  nEspecialidad INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_Especialidades (cDescripcion) VALUES ('Medicina general'), ('Cirugía'), ('Dermatología'), ('Estética');

CREATE TABLE UsuariosEspecialidades (
  nUsuario INT NOT NULL,
  nEspecialidad INT NOT NULL,
  PRIMARY KEY (nUsuario, nEspecialidad)
);

CREATE TABLE LicenciasSistema (
  nLicencia INT AUTO_INCREMENT PRIMARY KEY,
  cClaveLicencia VARCHAR(500),
  nEstablecimiento INT NOT NULL,
  nUsuarioRegistro INT,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW()
);

CREATE TABLE CONFIG_Respaldos (
  nRespaldo INT AUTO_INCREMENT PRIMARY KEY,
  cNombre VARCHAR(150),
  cRutaDestino VARCHAR(300),
  cNombreCarpetaTemporal VARCHAR(150),
  bEnviarNotificacion TINYINT(1) NOT NULL DEFAULT 0,
  nUsuario INT
);

-- Propietarios: catalogos de sus datos, notas de propietario y mascota, y los catalogos del SAT para facturar.
CREATE TABLE CTL_Sexos (
  nSexo INT PRIMARY KEY,
  cDescripcion VARCHAR(50) NOT NULL
);
INSERT INTO CTL_Sexos VALUES (1, 'Femenino'), (2, 'Masculino');

CREATE TABLE CTL_TiposDocumentos (
  nTipoDocumento INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL
);
INSERT INTO CTL_TiposDocumentos VALUES (1, 'INE'), (2, 'Pasaporte'), (3, 'Licencia de conducir'), (4, 'CURP');

CREATE TABLE NotasPropietariosMascotas (
  nNota BIGINT AUTO_INCREMENT PRIMARY KEY,
  nPropietario BIGINT NOT NULL,
  nMascota BIGINT NOT NULL DEFAULT 0,
  cNota VARCHAR(2000) NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW()
);

CREATE TABLE SAT_RegimenFiscal (
  regimen_fiscal INT PRIMARY KEY,
  nombre VARCHAR(200) NOT NULL
);
INSERT INTO SAT_RegimenFiscal VALUES
  (601, 'General de Ley Personas Morales'), (603, 'Personas Morales con Fines no Lucrativos'),
  (605, 'Sueldos y Salarios e Ingresos Asimilados a Salarios'), (606, 'Arrendamiento'),
  (612, 'Personas Físicas con Actividades Empresariales y Profesionales'), (616, 'Sin obligaciones fiscales'),
  (621, 'Incorporación Fiscal'), (626, 'Régimen Simplificado de Confianza');

CREATE TABLE SAT_UsoCFDI (
  clave VARCHAR(5) PRIMARY KEY,
  nombre VARCHAR(200) NOT NULL
);
INSERT INTO SAT_UsoCFDI VALUES
  ('G01', 'Adquisición de mercancías'), ('G03', 'Gastos en general'), ('D01', 'Honorarios médicos, dentales y gastos hospitalarios'),
  ('S01', 'Sin efectos fiscales'), ('CP01', 'Pagos');

CREATE TABLE SAT_FormasPago (
  clave VARCHAR(3) PRIMARY KEY,
  nombre VARCHAR(200) NOT NULL
);
INSERT INTO SAT_FormasPago VALUES
  ('01', 'Efectivo'), ('02', 'Cheque nominativo'), ('03', 'Transferencia electrónica de fondos'),
  ('04', 'Tarjeta de crédito'), ('28', 'Tarjeta de débito'), ('99', 'Por definir');

CREATE TABLE SAT_MetodosPago (
  clave VARCHAR(3) PRIMARY KEY,
  nombre VARCHAR(200) NOT NULL
);
INSERT INTO SAT_MetodosPago VALUES ('PUE', 'Pago en una sola exhibición'), ('PPD', 'Pago en parcialidades o diferido');
-- Productos e inventario: subtipo 0 = sin subtipo (la carga masiva lo usa), el nombre
-- corto de hasta 100 caracteres que arma la carga masiva, unidades de medida, catalogos del SAT y
-- el producto de acceso rapido de cada tipo de registro.
SET SESSION sql_mode = CONCAT(@@sql_mode, ',NO_AUTO_VALUE_ON_ZERO');
INSERT INTO CTL_SubTiposProductos (nSubTipo, nTipo, cDescripcion) VALUES (0, 1, 'Sin subtipo');
ALTER TABLE CTL_Productos MODIFY cNombreCorto VARCHAR(100);

CREATE TABLE CTL_UnidadesMedidaProducto (
  nUnidadMedida INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_UnidadesMedidaProducto (cDescripcion) VALUES ('Pieza'), ('Caja'), ('Frasco'), ('Kilogramo'), ('Mililitro'), ('Servicio');

CREATE TABLE CTL_SAT_Unidades (
  cClave VARCHAR(10) PRIMARY KEY,
  cDescripcion VARCHAR(200) NOT NULL
);
INSERT INTO CTL_SAT_Unidades (cClave, cDescripcion) VALUES
  ('H87', 'Pieza'), ('E48', 'Unidad de servicio'), ('KGM', 'Kilogramo'), ('LTR', 'Litro'), ('MLT', 'Mililitro'), ('XBX', 'Caja');

CREATE TABLE CTL_SAT_ClaveProdServ (
  cClave VARCHAR(10) PRIMARY KEY,
  cDescripcion VARCHAR(300) NOT NULL
);
INSERT INTO CTL_SAT_ClaveProdServ (cClave, cDescripcion) VALUES
  ('51101800', 'Antihelmínticos'), ('10121500', 'Alimento para ganado'), ('10191500', 'Pesticidas o repelentes de plagas'),
  ('85121800', 'Laboratorios médicos'), ('70122000', 'Salud animal'), ('01010101', 'No existe en el catálogo');

CREATE TABLE ProductosAccesoRapido (
  nTransaccion INT PRIMARY KEY,
  nProducto BIGINT NOT NULL DEFAULT 0,
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

-- Caja: roles de cajero, motivos de retiros e ingresos de efectivo y cortes de caja.
-- En MovimientosCaja, nMotivo es el motivo del retiro o del ingreso y cReferencia su texto libre.
CREATE TABLE CTL_RolesCaja (
  nRolCaja INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_RolesCaja (cDescripcion) VALUES ('Cajero'), ('Supervisor de caja');

CREATE TABLE CTL_MotivosRetirosCaja (
  nMotivoRetiroCaja INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_MotivosRetirosCaja (cDescripcion) VALUES ('Retiro parcial de efectivo'), ('Pago a proveedor'), ('Gastos de operación'), ('Otro');

CREATE TABLE CTL_MotivosIngresosEfectivoCaja (
  nMotivoIngresoEfectivoCaja INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_MotivosIngresosEfectivoCaja (cDescripcion) VALUES ('Cambio'), ('Reposición de fondo'), ('Otro');

CREATE TABLE CortesCaja (
  nCorteCaja BIGINT AUTO_INCREMENT PRIMARY KEY,
  nAsignacion BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nCajero INT NOT NULL,
  nCaja INT NOT NULL,
  dFechaCorte DATETIME NOT NULL,
  nDevolucionesVenta DECIMAL(18,2) NOT NULL DEFAULT 0,
  nTotalVentasEfectivo DECIMAL(18,2) NOT NULL DEFAULT 0,
  nTotalVentasTarjeta DECIMAL(18,2) NOT NULL DEFAULT 0,
  nTotalVentasTransferencia DECIMAL(18,2) NOT NULL DEFAULT 0,
  nTotalVentasCredito DECIMAL(18,2) NOT NULL DEFAULT 0,
  nTotalEfectivo DECIMAL(18,2) NOT NULL DEFAULT 0,
  nTotalTarjeta DECIMAL(18,2) NOT NULL DEFAULT 0,
  nTotalTransferencia DECIMAL(18,2) NOT NULL DEFAULT 0,
  nTotalCredito DECIMAL(18,2) NOT NULL DEFAULT 0,
  nDiferenciaEfectivo DECIMAL(18,2) NOT NULL DEFAULT 0,
  nDiferenciaTarjeta DECIMAL(18,2) NOT NULL DEFAULT 0,
  nDiferenciaTransferencia DECIMAL(18,2) NOT NULL DEFAULT 0,
  nDiferenciaCredito DECIMAL(18,2) NOT NULL DEFAULT 0,
  nMontoInicial DECIMAL(18,2) NOT NULL DEFAULT 0,
  nIngresos DECIMAL(18,2) NOT NULL DEFAULT 0,
  nEgresos DECIMAL(18,2) NOT NULL DEFAULT 0,
  nMontoFinal DECIMAL(18,2) NOT NULL DEFAULT 0,
  cObservaciones VARCHAR(1000),
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

-- Expediente II: ordenes, examenes de laboratorio, imagenes diagnosticas, peluqueria y spa,
-- guarderia. Cada registro lleva mascota, propietario, establecimiento, su folio, bActivo, el
-- usuario y sus fechas.
CREATE TABLE CTL_Laboratorios (
  nLaboratorio INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(150) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);
INSERT INTO CTL_Laboratorios (cDescripcion) VALUES ('Laboratorio de la clínica'), ('Laboratorio de referencia');

-- Tipos de orden y sus estudios (los examenes de laboratorio son del tipo 1, las ayudas
-- diagnosticas de imagen del tipo 2).
CREATE TABLE CTL_TiposOrdenes (
  nTipoOrden INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_TiposOrdenes (nTipoOrden, cDescripcion) VALUES (1, 'Laboratorio clínico'), (2, 'Imagenología');

CREATE TABLE CTL_SubTiposOrdenes (
  nSubTipoOrden INT AUTO_INCREMENT PRIMARY KEY,
  nTipoOrden INT NOT NULL,
  cDescripcion VARCHAR(150) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  FOREIGN KEY (nTipoOrden) REFERENCES CTL_TiposOrdenes (nTipoOrden)
);
INSERT INTO CTL_SubTiposOrdenes (nTipoOrden, cDescripcion) VALUES
  (1, 'Hemograma completo'), (1, 'Química sanguínea'), (1, 'Urianálisis'), (1, 'Coproparasitoscópico'),
  (2, 'Radiografía'), (2, 'Ecografía'), (2, 'Tomografía'), (2, 'Otra');

CREATE TABLE Ordenes (
  nOrden BIGINT AUTO_INCREMENT PRIMARY KEY,
  nPropietario BIGINT NOT NULL,
  nMascota BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nLaboratorio INT NOT NULL,
  dFechaOrden DATETIME NOT NULL,
  cObservaciones VARCHAR(2000),
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

CREATE TABLE OrdenesDetalle (
  nOrdenDetalle BIGINT AUTO_INCREMENT PRIMARY KEY,
  nOrden BIGINT NOT NULL,
  nTipoOrden INT NOT NULL,
  nSubTipoOrden INT NOT NULL,
  nCantidad INT NOT NULL DEFAULT 1,
  FOREIGN KEY (nOrden) REFERENCES Ordenes (nOrden)
);

CREATE TABLE ExamenesLaboratorio (
  nExamenLaboratorio BIGINT AUTO_INCREMENT PRIMARY KEY,
  nPropietario BIGINT NOT NULL,
  nMascota BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  dFecha DATE NOT NULL,
  dHora TIME NOT NULL,
  nLaboratorio INT NOT NULL,
  nSubTipoOrden INT NOT NULL,
  cObservaciones VARCHAR(2000),
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

CREATE TABLE ExamenesLaboratorioDocumentos (
  nExamenLaboratorioDocumento BIGINT AUTO_INCREMENT PRIMARY KEY,
  nExamenLaboratorio BIGINT NOT NULL,
  cRutaDocumento VARCHAR(500) NOT NULL,
  cNombreArchivo VARCHAR(260) NOT NULL,
  FOREIGN KEY (nExamenLaboratorio) REFERENCES ExamenesLaboratorio (nExamenLaboratorio)
);

CREATE TABLE CTL_CentrosDiagnosticos (
  nCentroDiagnostico INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(150) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_CentrosDiagnosticos (cDescripcion) VALUES ('Imagenología de la clínica'), ('Centro de diagnóstico externo');

CREATE TABLE ImagenesDiagnosticas (
  nImagenDiagnostica BIGINT AUTO_INCREMENT PRIMARY KEY,
  nPropietario BIGINT NOT NULL,
  nMascota BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  dFecha DATETIME NOT NULL,
  nCentroDiagnostico INT NOT NULL,
  cSignosClinicos VARCHAR(2000),
  cDiagnosticoPresuntivo VARCHAR(2000),
  cTipoEstudio VARCHAR(300),
  nSubTipoOrden INT NOT NULL,
  cOtraAyudaDiagnostica VARCHAR(300),
  cObservaciones VARCHAR(2000),
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

CREATE TABLE ImagenesDiagnosticasDocumentos (
  nImagenDiagnosticaDocumento BIGINT AUTO_INCREMENT PRIMARY KEY,
  nImagenDiagnostica BIGINT NOT NULL,
  cRutaDocumento VARCHAR(500) NOT NULL,
  cNombreArchivo VARCHAR(260) NOT NULL,
  FOREIGN KEY (nImagenDiagnostica) REFERENCES ImagenesDiagnosticas (nImagenDiagnostica)
);

CREATE TABLE CTL_Perfumes (
  nPerfume INT AUTO_INCREMENT PRIMARY KEY,
  cNombrePerfume VARCHAR(150) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);
INSERT INTO CTL_Perfumes (cNombrePerfume) VALUES ('Sin perfume'), ('Talco'), ('Coco'), ('Lavanda');

-- Los servicios de cada visita son productos del tipo Servicio; sin proxima cita sus dos campos
-- quedan en NULL.
CREATE TABLE PeluqueriaSpa (
  nPeluqueriaSpa BIGINT AUTO_INCREMENT PRIMARY KEY,
  nPropietario BIGINT NOT NULL,
  nMascota BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  dFechaCita DATE NOT NULL,
  dHoraCita TIME NOT NULL,
  cObservaciones VARCHAR(2000),
  dFechaProximaCita DATE,
  dHoraProximaCita TIME,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

CREATE TABLE PeluqueriaSpaDetalle (
  nPeluqueriaSpaDetalle BIGINT AUTO_INCREMENT PRIMARY KEY,
  nPeluqueriaSpa BIGINT NOT NULL,
  nServicio BIGINT NOT NULL,
  nUsuarioAplicacion INT NOT NULL,
  cComentario VARCHAR(500),
  nPerfume INT NOT NULL,
  nUsuarioMovimiento INT NOT NULL,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW(),
  FOREIGN KEY (nPeluqueriaSpa) REFERENCES PeluqueriaSpa (nPeluqueriaSpa)
);

CREATE TABLE CTL_TiposAlimentosGuarderia (
  nTipoAlimentoGuarderia INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_TiposAlimentosGuarderia (cDescripcion) VALUES ('Alimento de la clínica'), ('Alimento del propietario'), ('Dieta especial');

-- Sin salida registrada, fecha y hora de salida quedan en NULL.
CREATE TABLE Guarderias (
  nGuarderia BIGINT AUTO_INCREMENT PRIMARY KEY,
  nPropietario BIGINT NOT NULL,
  nMascota BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  dFechaIngreso DATE NOT NULL,
  dHoraIngreso TIME NOT NULL,
  dFechaSalida DATE,
  dHoraSalida TIME,
  nTipoAlimentoGuarderia INT NOT NULL,
  cAlimento VARCHAR(300),
  cCantidad VARCHAR(100),
  cMedicamentos VARCHAR(1000),
  cObjetosPropietario VARCHAR(1000),
  cObservaciones VARCHAR(2000),
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

-- Expediente: vacunas, formulas medicas (con sus medicamentos), desparasitaciones,
-- cirugias y remisiones. Cada registro lleva mascota, propietario, establecimiento, su folio,
-- bActivo, el usuario que lo movio y sus fechas.
CREATE TABLE Vacunas (
  nVacuna BIGINT AUTO_INCREMENT PRIMARY KEY,
  nMascota BIGINT NOT NULL,
  nPropietario BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nProducto BIGINT NOT NULL,
  dFechaVacuna DATETIME NOT NULL,
  cObservaciones VARCHAR(1000),
  nProductoProximaVacuna BIGINT,
  dFechaProximaVacuna DATETIME,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW(),
  FOREIGN KEY (nMascota) REFERENCES CTL_Mascotas (nMascota)
);

CREATE TABLE CTL_UnidadesMedidaReceta (
  nUnidadMedidaReceta INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE CTL_ViasAdministracion (
  nViaAdministracion INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE FormulasMedicas (
  nFormulaMedica BIGINT AUTO_INCREMENT PRIMARY KEY,
  nMascota BIGINT NOT NULL,
  nPropietario BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  cDiagnostico VARCHAR(2000) NOT NULL,
  cObservaciones VARCHAR(2000),
  dFechaFormulaMedica DATETIME NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW(),
  FOREIGN KEY (nMascota) REFERENCES CTL_Mascotas (nMascota)
);

CREATE TABLE FormulasMedicasDetalle (
  nFormulaMedicaDetalle BIGINT AUTO_INCREMENT PRIMARY KEY,
  nFormulaMedica BIGINT NOT NULL,
  nMedicamento BIGINT NOT NULL,
  cInstrucciones VARCHAR(1000),
  cCantidad VARCHAR(60),
  nUnidades INT NOT NULL,
  nViaAdmin INT NOT NULL,
  nFrecuencia INT NOT NULL,
  cFrecuencia VARCHAR(100),
  nDuracion INT NOT NULL,
  cDuracion VARCHAR(100),
  FOREIGN KEY (nFormulaMedica) REFERENCES FormulasMedicas (nFormulaMedica)
);

CREATE TABLE Desparasitaciones (
  nDesparisitacion BIGINT AUTO_INCREMENT PRIMARY KEY,
  nMascota BIGINT NOT NULL,
  nPropietario BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nProducto BIGINT NOT NULL,
  cDosis VARCHAR(100),
  dFechaAplicacion DATETIME NOT NULL,
  dFechaUltimaDesparasitacion DATETIME,
  nProductoProximaAplicacion BIGINT,
  dFechaProximaAplicacion DATETIME,
  cObservaciones VARCHAR(1000),
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW(),
  FOREIGN KEY (nMascota) REFERENCES CTL_Mascotas (nMascota)
);

CREATE TABLE CTL_TiposCirugias (
  nTipoCirugia INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE Cirugias (
  nCirugia BIGINT AUTO_INCREMENT PRIMARY KEY,
  nMascota BIGINT NOT NULL,
  nPropietario BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  dFecha DATE NOT NULL,
  dHora DATETIME NOT NULL,
  nTipoCirugia INT NOT NULL,
  cDescripcionQuirurgica VARCHAR(2000),
  cPreanestesico VARCHAR(1000),
  cAnestesico VARCHAR(1000),
  cComplicaciones VARCHAR(1000),
  cNotas VARCHAR(2000),
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW(),
  FOREIGN KEY (nMascota) REFERENCES CTL_Mascotas (nMascota),
  FOREIGN KEY (nTipoCirugia) REFERENCES CTL_TiposCirugias (nTipoCirugia)
);

CREATE TABLE Remisiones (
  nRemision BIGINT AUTO_INCREMENT PRIMARY KEY,
  nMascota BIGINT NOT NULL,
  nPropietario BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  dFecha DATE NOT NULL,
  dHora DATETIME NOT NULL,
  nUsuarioResponsable INT NOT NULL,
  cUnidadReceptora VARCHAR(300) NOT NULL,
  cRazon VARCHAR(2000),
  cObservaciones VARCHAR(2000),
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT NOT NULL,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW(),
  FOREIGN KEY (nMascota) REFERENCES CTL_Mascotas (nMascota)
);

INSERT INTO CTL_UnidadesMedidaReceta (cDescripcion) VALUES ('Tableta'), ('Cápsula'), ('Mililitro'), ('Gota'), ('Aplicación');
INSERT INTO CTL_ViasAdministracion (cDescripcion) VALUES ('Oral'), ('Subcutánea'), ('Intramuscular'), ('Intravenosa'), ('Tópica'), ('Oftálmica'), ('Ótica');
INSERT INTO CTL_TiposCirugias (cDescripcion) VALUES ('Esterilización (OVH)'), ('Orquiectomía'), ('Cesárea'), ('Extracción de masas'), ('Ortopédica'), ('Limpieza dental');
-- Vacunas: medicamentos (tipo 1) del subtipo Vacuna.
INSERT INTO CTL_SubTiposProductos (nTipo, cDescripcion) VALUES (1, 'Vacuna');
INSERT INTO CTL_Productos (cNombre, cNombreCorto, nTipo, nSubTipo, cCodigoBarras, cSAT_Unidad, cSAT_ClaveProdServ)
SELECT v.cNombre, v.cNombreCorto, 1, s.nSubTipo, v.cCodigoBarras, 'H87', '51201600'
FROM (SELECT 'Vacuna antirrábica' AS cNombre, 'Antirrábica' AS cNombreCorto, 'VAC-0001' AS cCodigoBarras
      UNION ALL SELECT 'Vacuna múltiple canina', 'Múltiple canina', 'VAC-0002') v
JOIN CTL_SubTiposProductos s ON s.nTipo = 1 AND s.cDescripcion = 'Vacuna';
INSERT INTO ProductosEstablecimientos (nProducto, nEstablecimiento, nCosto, nPrecioPublico)
SELECT p.nProducto, 1, 120.00, 250.00 FROM CTL_Productos p WHERE p.cCodigoBarras IN ('VAC-0001', 'VAC-0002');

-- Mascotas: catalogos de especies, razas, sexos y tamaños.
CREATE TABLE CTL_Especies (
  nEspecie INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL
);
INSERT INTO CTL_Especies VALUES (1, 'Canino'), (2, 'Felino'), (3, 'Ave'), (4, 'Roedor'), (5, 'Reptil');

CREATE TABLE CTL_Razas (
  nRaza INT AUTO_INCREMENT PRIMARY KEY,
  nEspecie INT NOT NULL,
  cDescripcion VARCHAR(100) NOT NULL
);
INSERT INTO CTL_Razas (nEspecie, cDescripcion) VALUES
  (1, 'Mestizo'), (1, 'Labrador'), (1, 'Chihuahua'), (1, 'Pastor alemán'), (1, 'Schnauzer'),
  (2, 'Mestizo'), (2, 'Siamés'), (2, 'Persa'), (3, 'Perico'), (4, 'Hámster'), (5, 'Tortuga');

CREATE TABLE CTL_SexosMascotas (
  nSexoMascota INT PRIMARY KEY,
  cDescripcion VARCHAR(50) NOT NULL
);
INSERT INTO CTL_SexosMascotas VALUES (1, 'Hembra'), (2, 'Macho');

CREATE TABLE CTL_TamañosMascota (
  nTamaño INT PRIMARY KEY,
  cDescripcion VARCHAR(50) NOT NULL
);
INSERT INTO CTL_TamañosMascota VALUES (1, 'Pequeño'), (2, 'Mediano'), (3, 'Grande'), (4, 'Gigante');

CREATE TABLE HistorialPesosMascotas (
  nHistorialPeso BIGINT AUTO_INCREMENT PRIMARY KEY,
  nMascota BIGINT NOT NULL,
  nPesoAnterior DECIMAL(18,2),
  nPesoNuevo DECIMAL(18,2) NOT NULL,
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

-- Consultas: la consulta con sus signos vitales y examen fisico, y su receta (un renglon
-- por medicamento, con el lote del que sale). nTipoMovimiento de la receta: 2 sale de inventario, 1 regresa.
CREATE TABLE Consultas (
  nConsulta BIGINT AUTO_INCREMENT PRIMARY KEY,
  nMascota BIGINT NOT NULL,
  nPropietario BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  dFecha DATE NOT NULL,
  dHora TIME NOT NULL,
  nPeso DECIMAL(18,2) NOT NULL DEFAULT 0,
  cICC VARCHAR(60),
  nTemperatura DECIMAL(18,2) NOT NULL DEFAULT 0,
  nMotivo BIGINT NOT NULL DEFAULT 0,
  cMotivo TEXT,
  cDetallesExamen TEXT,
  cListadoDeProblemas TEXT,
  cDiagnosticoDiferencial TEXT,
  cDiagnosticoPresuntivo TEXT,
  cDiagnosticoFinal TEXT,
  cIndicaciones TEXT,
  nTLLC VARCHAR(60),
  nFrecuenciaCardiaca VARCHAR(60),
  nFrecuenciaRespiratoria VARCHAR(60),
  cReflejos VARCHAR(300),
  nSaturacion VARCHAR(60),
  nPresionArterial VARCHAR(60),
  nMucosasGeneral INT NOT NULL DEFAULT 0,
  cPalpacion VARCHAR(1000),
  cObservaciones VARCHAR(1000),
  nActitud INT NOT NULL DEFAULT 0,
  nHidratacion INT NOT NULL DEFAULT 0,
  nEstadoNutricional INT NOT NULL DEFAULT 0,
  nNodulosLinfaticosSuperficiales INT NOT NULL DEFAULT 0,
  nMucosasEspecial INT NOT NULL DEFAULT 0,
  nSisCardiovascular INT NOT NULL DEFAULT 0,
  nSisRespiratorio INT NOT NULL DEFAULT 0,
  nSisDigestivo INT NOT NULL DEFAULT 0,
  nSisUrinario INT NOT NULL DEFAULT 0,
  nSisReproductivo INT NOT NULL DEFAULT 0,
  nSisMusculoesqueletico INT NOT NULL DEFAULT 0,
  nSisNervioso INT NOT NULL DEFAULT 0,
  nPielAnexos INT NOT NULL DEFAULT 0,
  nOjos INT NOT NULL DEFAULT 0,
  nOidos INT NOT NULL DEFAULT 0,
  nCavidadOral INT NOT NULL DEFAULT 0,
  dFechaProximoControl DATE,
  dHoraProximoControl TIME,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW(),
  FOREIGN KEY (nMascota) REFERENCES CTL_Mascotas (nMascota)
);

CREATE TABLE RecetasConsultas (
  nReceta BIGINT AUTO_INCREMENT PRIMARY KEY,
  nConsulta BIGINT NOT NULL,
  nMedicamento BIGINT NOT NULL,
  cInstrucciones VARCHAR(1000),
  cCantidad VARCHAR(30) NOT NULL,
  nUnidades INT,
  nViaAdmin INT,
  nFrecuencia INT,
  cFrecuencia VARCHAR(60),
  nDuracion INT,
  cDuracion VARCHAR(60),
  cComentario VARCHAR(1000),
  cLote VARCHAR(60) NOT NULL DEFAULT '',
  FOREIGN KEY (nConsulta) REFERENCES Consultas (nConsulta),
  FOREIGN KEY (nMedicamento) REFERENCES CTL_Productos (nProducto)
);

-- Hospitalizaciones: tipos, niveles de atencion, cada estancia, sus registros de
-- revision (signos vitales) y la medicacion de cada registro; catalogos de la receta (unidades y
-- vias de administracion) que usa frmAgregarMedicamento.
CREATE TABLE CTL_TiposHospitalizaciones (
  nTipoHospitalizacion INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_TiposHospitalizaciones (nTipoHospitalizacion, cDescripcion) VALUES
  (1, 'Médica'), (2, 'Quirúrgica'), (3, 'Infecciosa (aislamiento)'), (4, 'Observación');

CREATE TABLE CTL_NivelesAtencionHospitalizaciones (
  nNivelAtencionHospitalizacion INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_NivelesAtencionHospitalizaciones (nNivelAtencionHospitalizacion, cDescripcion) VALUES
  (1, 'Básico'), (2, 'Intermedio'), (3, 'Cuidados intensivos');

CREATE TABLE Hospitalizaciones (
  nHospitalizacion BIGINT AUTO_INCREMENT PRIMARY KEY,
  nPropietario BIGINT NOT NULL,
  nMascota BIGINT NOT NULL,
  nEstablecimiento INT NOT NULL,
  dFechaIngreso DATETIME NOT NULL,
  dFechaSalida DATETIME,
  bAlta TINYINT(1) NOT NULL DEFAULT 0,
  bDefuncion TINYINT(1) NOT NULL DEFAULT 0,
  nTipoHospitalizacion INT,
  nNivelAtencionHospitalizacion INT,
  cMotivo VARCHAR(1000),
  cObservaciones VARCHAR(2000),
  nUsuarioMovimiento INT,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  FOREIGN KEY (nMascota) REFERENCES CTL_Mascotas (nMascota)
);

CREATE TABLE HospitalizacionesDetalleEncabezado (
  nHospitalizacion BIGINT NOT NULL,
  nRegistro INT NOT NULL,
  nTemperatura DECIMAL(18,2) NOT NULL DEFAULT 0,
  nFC DECIMAL(18,2) NOT NULL DEFAULT 0,
  nFR DECIMAL(18,2) NOT NULL DEFAULT 0,
  bDiarrea TINYINT(1) NOT NULL DEFAULT 0,
  bAnorexia TINYINT(1) NOT NULL DEFAULT 0,
  bVomito TINYINT(1) NOT NULL DEFAULT 0,
  nUsuarioMovimiento INT,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  PRIMARY KEY (nHospitalizacion, nRegistro),
  FOREIGN KEY (nHospitalizacion) REFERENCES Hospitalizaciones (nHospitalizacion)
);

CREATE TABLE HospitalizacionesDetalle (
  nHospitalizacionDetalle BIGINT AUTO_INCREMENT PRIMARY KEY,
  nHospitalizacion BIGINT NOT NULL,
  nRegistro INT NOT NULL,
  nMedicamento BIGINT NOT NULL,
  cInstrucciones VARCHAR(1000),
  cCantidad VARCHAR(20),
  nUnidades INT,
  nViaAdmin INT,
  nFrecuencia INT,
  cFrecuencia VARCHAR(30),
  nDuracion INT,
  cDuracion VARCHAR(30),
  cComentario VARCHAR(1000),
  cLote VARCHAR(60) NOT NULL DEFAULT '',
  FOREIGN KEY (nHospitalizacion, nRegistro) REFERENCES HospitalizacionesDetalleEncabezado (nHospitalizacion, nRegistro)
);

-- Citas: la agenda de frmCitas (tablas del DataSet dsEvvoNor: Appointments, Resources,
-- CTL_Citas_Estatus y el color de cada tipo de registro en CTL_Transacciones), y el historial de
-- estatus de cada cita. Label de la agenda es nTransaccion.
ALTER TABLE CTL_Transacciones ADD COLUMN Color VARCHAR(20);
UPDATE CTL_Transacciones SET Color = ELT(nTransaccion, '#9CC3E6', '#A9D08E', '#FFD966', '#F4B183', '#FF9999', '#C9C9C9',
  '#B4A7D6', '#8EA9DB', '#F8CBAD', '#D5A6BD', '#FFE699', NULL, '#E06666', '#93C47D', '#CCCCCC');

CREATE TABLE CTL_Citas_Estatus (
  nCitaEstatus INT AUTO_INCREMENT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  cMenuDescripcion VARCHAR(100),
  cColor VARCHAR(20),
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);
INSERT INTO CTL_Citas_Estatus (cDescripcion, cMenuDescripcion, cColor) VALUES
  ('Pendiente', '&Pendiente', '#FFC000'), ('Confirmada', '&Confirmada', '#5B9BD5'), ('Atendida', '&Atendida', '#70AD47'),
  ('Cancelada', 'C&ancelada', '#C00000'), ('No asistió', '&No asistió', '#7F7F7F');

CREATE TABLE Resources (
  ResourceID INT AUTO_INCREMENT PRIMARY KEY,
  ResourceName VARCHAR(100) NOT NULL,
  Color VARCHAR(20),
  Image LONGBLOB,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE Appointments (
  UniqueID INT AUTO_INCREMENT PRIMARY KEY,
  Type INT NOT NULL DEFAULT 0,
  StartDate DATETIME NOT NULL,
  EndDate DATETIME NOT NULL,
  AllDay TINYINT(1) NOT NULL DEFAULT 0,
  Subject VARCHAR(300),
  Location VARCHAR(300),
  Description VARCHAR(2000),
  Status INT NOT NULL DEFAULT 1,
  nTransaccion INT NOT NULL DEFAULT 1,
  ResourceID INT,
  ReminderInfo TEXT,
  RecurrenceInfo TEXT,
  TimeZoneId VARCHAR(100),
  nPropietario BIGINT NOT NULL DEFAULT 0,
  nMascota BIGINT NOT NULL DEFAULT 0,
  nFolioTransaccion BIGINT NOT NULL DEFAULT 0,
  bActivo TINYINT(1) NOT NULL DEFAULT 1,
  nUsuarioMovimiento INT,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

CREATE TABLE CitasEstatusHistorial (
  nCitaEstatusHistorial BIGINT AUTO_INCREMENT PRIMARY KEY,
  nCita INT NOT NULL,
  nEstatus INT NOT NULL,
  nUsuarioMovimiento INT,
  dFechaMovimiento DATETIME NOT NULL DEFAULT NOW()
);

-- Punto de venta: estatus de las ventas (Ventas.nEstatus).
CREATE TABLE CTL_EstatusVentas (
  nEstatus SMALLINT PRIMARY KEY,
  cDescripcion VARCHAR(50) NOT NULL
);
INSERT INTO CTL_EstatusVentas (nEstatus, cDescripcion) VALUES
  (1, 'Pendiente de pago'), (2, 'Pago Parcial'), (3, 'Pagada'), (4, 'Cancelada');

-- Facturacion: las facturas timbradas de las ventas y los datos de facturacion del
-- establecimiento. El CSD de prueba del SAT (CSD/, clave 12345678a) y la carpeta de los XML
-- (Facturas/) van junto al programa; las rutas son relativas a su carpeta, como RutaCadenaOriginal40.
-- El usuario y la clave de la API son los del sustituto de timbrado (127.0.0.1:5082).
CREATE TABLE Facturas (
  nFactura BIGINT AUTO_INCREMENT PRIMARY KEY,
  nVenta BIGINT NOT NULL,
  nEstatus SMALLINT NOT NULL DEFAULT 1,
  cUUID VARCHAR(40),
  cSerie VARCHAR(25),
  cFolio VARCHAR(40),
  dFecha DATETIME,
  cRFCEmisor VARCHAR(13),
  cNombreEmisor VARCHAR(300),
  cRFCReceptor VARCHAR(13),
  cNombreReceptor VARCHAR(300),
  cCodigoPostalReceptor VARCHAR(10),
  cDomicilioFiscalReceptor VARCHAR(300),
  nRegimenFiscalReceptor INT,
  cUsoCFDI VARCHAR(5),
  nSubtotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  nIVA DECIMAL(18,2) NOT NULL DEFAULT 0,
  nTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  cMetodoPago VARCHAR(3),
  cFormaPago VARCHAR(3),
  cMoneda VARCHAR(3),
  cTipoComprobante VARCHAR(1),
  cRutaXML VARCHAR(500),
  dFechaTimbrado DATETIME,
  cSelloCFDI TEXT,
  cSelloSAT TEXT,
  cCertificadoCFDI VARCHAR(30),
  cCertificadoSAT VARCHAR(30),
  cQR LONGBLOB,
  cRfcProvCertif VARCHAR(13),
  nUsuarioMovimiento INT,
  dFechaRegistro DATETIME NOT NULL DEFAULT NOW(),
  FOREIGN KEY (nVenta) REFERENCES Ventas (nVenta)
);

UPDATE CTL_Establecimientos e
SET e.cRutaCertificado = 'CSD/EKU9003173C9.cer', e.cRutaKey = 'CSD/EKU9003173C9.key', e.cClaveCertificado = '12345678a',
    e.cNoCertificado = '30001000000500003416', e.cRutaGuardadoXML = 'Facturas', e.cDomicilioFiscal = 'Av. Principal 100, Centro',
    e.cUsuarioAPI_Timbrado = 'evvonor', e.cClaveAPI_Timbrado = 'clave'
WHERE e.nEstablecimiento = 1;

-- Expediente de la mascota: catalogos del examen fisico de la consulta y la configuracion
-- de la rejilla de cada tipo de registro en frmRegistroMascotas (nGrid de su eGridTransacciones;
-- nColumna cuenta las columnas colEditar y colBorrar, asi que el folio es la 2).
CREATE TABLE CTL_EstadosExamenFisico (
  nEstadoExFi INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_EstadosExamenFisico (nEstadoExFi, cDescripcion) VALUES (1, 'Normal'), (2, 'Anormal'), (3, 'No evaluado');

CREATE TABLE CTL_TiposMembranasMucosas (
  nTipoMembranaMucosa INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_TiposMembranasMucosas (nTipoMembranaMucosa, cDescripcion) VALUES
  (1, 'Rosadas'), (2, 'Pálidas'), (3, 'Hiperémicas'), (4, 'Cianóticas'), (5, 'Ictéricas'), (6, 'Secas');

INSERT INTO CONFIG_ColumnasGrid (nGrid, nColumna, nLongigutdColumna, cNombreColumna, nAnchoDivisor, bColumnaVisible) VALUES
  (6, 2, 70, 'Folio', 0, 1), (6, 3, 90, 'Fecha', 0, 1), (6, 4, 60, 'Hora', 0, 1), (6, 5, 250, 'Motivo', 0, 1), (6, 6, 250, 'Diagnóstico presuntivo', 0, 1),
  (9, 2, 70, 'Folio', 0, 1), (9, 3, 90, 'Fecha', 0, 1), (9, 4, 200, 'Vacuna', 0, 1), (9, 5, 110, 'Próxima vacuna', 0, 1), (9, 6, 250, 'Observaciones', 0, 1),
  (10, 2, 70, 'Folio', 0, 1), (10, 3, 90, 'Fecha', 0, 1), (10, 4, 300, 'Diagnóstico', 0, 1), (10, 5, 250, 'Observaciones', 0, 1),
  (11, 2, 70, 'Folio', 0, 1), (11, 3, 90, 'Fecha', 0, 1), (11, 4, 200, 'Desparasitante', 0, 1), (11, 5, 120, 'Dosis', 0, 1), (11, 6, 110, 'Próxima aplicación', 0, 1),
  (12, 2, 70, 'Folio', 0, 1), (12, 3, 120, 'Ingreso', 0, 1), (12, 4, 120, 'Salida', 0, 1), (12, 5, 150, 'Tipo', 0, 1), (12, 6, 250, 'Motivo', 0, 1),
  (13, 2, 70, 'Folio', 0, 1), (13, 3, 90, 'Fecha', 0, 1), (13, 4, 60, 'Hora', 0, 1), (13, 5, 110, 'Próxima cita', 0, 1), (13, 6, 250, 'Observaciones', 0, 1),
  (14, 2, 70, 'Folio', 0, 1), (14, 3, 90, 'Fecha', 0, 1), (14, 4, 200, 'Laboratorio', 0, 1), (14, 5, 300, 'Observaciones', 0, 1),
  (15, 2, 70, 'Folio', 0, 1), (15, 3, 90, 'Fecha', 0, 1), (15, 4, 60, 'Hora', 0, 1), (15, 5, 180, 'Laboratorio', 0, 1), (15, 6, 180, 'Examen', 0, 1), (15, 7, 250, 'Observaciones', 0, 1),
  (16, 2, 70, 'Folio', 0, 1), (16, 3, 90, 'Fecha', 0, 1), (16, 4, 200, 'Centro de diagnóstico', 0, 1), (16, 5, 150, 'Estudio', 0, 1), (16, 6, 250, 'Observaciones', 0, 1),
  (17, 2, 70, 'Folio', 0, 1), (17, 3, 120, 'Ingreso', 0, 1), (17, 4, 120, 'Salida', 0, 1), (17, 5, 170, 'Alimento', 0, 1), (17, 6, 250, 'Observaciones', 0, 1),
  (18, 2, 70, 'Folio', 0, 1), (18, 3, 90, 'Fecha', 0, 1), (18, 4, 60, 'Hora', 0, 1), (18, 5, 180, 'Tipo de cirugía', 0, 1), (18, 6, 300, 'Descripción quirúrgica', 0, 1),
  (19, 2, 70, 'Folio', 0, 1), (19, 3, 90, 'Fecha', 0, 1), (19, 4, 200, 'Unidad receptora', 0, 1), (19, 5, 250, 'Razón', 0, 1), (19, 6, 180, 'Responsable', 0, 1);

-- Cotizaciones: los estatus de una cotizacion. Se guarda PENDIENTE; una pendiente cuya
-- fecha de expiracion ya paso se lee como VENCIDA.
CREATE TABLE CTL_EstatusCotizaciones (
  nEstatus SMALLINT PRIMARY KEY,
  cDescripcion VARCHAR(50) NOT NULL
);
INSERT INTO CTL_EstatusCotizaciones (nEstatus, cDescripcion) VALUES
  (1, 'PENDIENTE'), (2, 'ACEPTADA'), (3, 'CANCELADA'), (4, 'VENCIDA'), (5, 'BORRADOR');
