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

-- El logo es una imagen en blanco (el arte original no viene con el codigo).
INSERT INTO CTL_Establecimientos (cNombre, cAbreviatura, cCorreoElectronico, cTelefono, cDomicilio, cRazonSocial, cRFC, cCodigoPostal, nRegimenFiscal, cLogoEmpresa)
VALUES ('Clinica Veterinaria EvvoNor', 'EVN', 'contacto@evvonor.local', '5550000000', 'Av. Principal 100, Centro', 'Clinica Veterinaria EvvoNor', 'EKU9003173C9', '26015', 601,
  UNHEX('89504E470D0A1A0A0000000D4948445200000040000000400802000000250BE6890000004B4944415478DAEDCF310D00000C03A0FA37DD4AD8BD041C903E170101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010181CB00CA53D2C21C35B7040000000049454E44AE426082'));

-- Primer usuario: admin / admin (la clave se guarda como la da FUN_EncriptaClave).
INSERT INTO CTL_Usuarios (cUsuario, cClave, nRol, nEstablecimiento, cNombreYApellidos, cEmail)
VALUES ('admin', UNHEX(SHA2('admin', 256)), 1, 1, 'Administrador del Sistema', 'admin@evvonor.local');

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
  ('username_FTP_recetas', 'evvonorftp', 'Usuario FTP de recetas'),
  ('username_FTP_cotizaciones', 'evvonorftp', 'Usuario FTP de cotizaciones'),
  ('password_FTP', 'EvvoNor.2026', 'Clave FTP'),
  ('url_documentos_recetas', 'ftp://127.0.0.1/recetas/', 'Direccion publica de las recetas'),
  ('url_documentos_cotizaciones', 'ftp://127.0.0.1/cotizaciones/', 'Direccion publica de las cotizaciones'),
  ('urlWhatsApp', 'http://127.0.0.1:5081/v1/messages', 'API de mensajes de WhatsApp'),
  ('tokenWhatsapp', 'token-local', 'Token de la API de WhatsApp'),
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
  bActivo TINYINT(1) NOT NULL DEFAULT 1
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
  FOREIGN KEY (nPropietario) REFERENCES CTL_Propietarios (nPropietario)
);

-- Caja: cajas, cajeros (usuario asignado a una caja), cada apertura de caja (asignacion, con su fondo)
-- y sus movimientos (pagos de ventas, ingresos, retiros, devoluciones).
CREATE TABLE CTL_TiposMovimientosCaja (
  nTipo SMALLINT PRIMARY KEY,
  cDescripcion VARCHAR(50) NOT NULL
);
INSERT INTO CTL_TiposMovimientosCaja (nTipo, cDescripcion) VALUES (1, 'Entrada'), (2, 'Salida');

CREATE TABLE CTL_MetodosPago (
  nMetodoPago INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL,
  bActivo TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO CTL_MetodosPago (nMetodoPago, cDescripcion) VALUES
  (1, 'Efectivo'), (2, 'Tarjeta de crédito'), (3, 'Tarjeta de débito'), (4, 'Transferencia');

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
INSERT INTO Cajeros (nUsuario, nCaja, nEstablecimiento, nUsuarioMovimiento) VALUES (1, 1, 1, 1);

CREATE TABLE AsignacionesCaja (
  nAsignacion BIGINT AUTO_INCREMENT PRIMARY KEY,
  nCajero INT NOT NULL,
  nCaja INT NOT NULL,
  nEstablecimiento INT NOT NULL,
  nFondoInicial DECIMAL(18,2) NOT NULL DEFAULT 0,
  dFechaApertura DATETIME NOT NULL DEFAULT NOW(),
  dFechaCierre DATETIME,
  nCorteCaja BIGINT
);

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

-- Punto de venta: estatus de las ventas (Ventas.nEstatus) y los permisos por rol que revisa
-- N_Usuarios.TienePermiso (3: devoluciones de ventas).
CREATE TABLE CTL_EstatusVentas (
  nEstatus SMALLINT PRIMARY KEY,
  cDescripcion VARCHAR(50) NOT NULL
);
INSERT INTO CTL_EstatusVentas (nEstatus, cDescripcion) VALUES
  (1, 'Pendiente de pago'), (2, 'Pago Parcial'), (3, 'Pagada'), (4, 'Cancelada');

CREATE TABLE CTL_Permisos (
  nPermiso INT PRIMARY KEY,
  cDescripcion VARCHAR(100) NOT NULL
);
INSERT INTO CTL_Permisos (nPermiso, cDescripcion) VALUES (3, 'Devoluciones de ventas');

CREATE TABLE RolesPermisos (
  nRol INT NOT NULL,
  nPermiso INT NOT NULL,
  PRIMARY KEY (nRol, nPermiso)
);
INSERT INTO RolesPermisos (nRol, nPermiso) VALUES (1, 3);
