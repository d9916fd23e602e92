-- Esquema de la base de datos quanotra.s3db (SQliteClass.crearConexion) y sus filas iniciales.

CREATE TABLE maquinas (maquina_id INTEGER PRIMARY KEY, modelo TEXT, ultimousado INTEGER);
CREATE TABLE com (puerto_id TEXT, velocidad_id INTEGER);

CREATE TABLE plu (id INTEGER PRIMARY KEY, barcode TEXT, nombre TEXT, precio TEXT, dep TEXT, stock TEXT);
CREATE TABLE departamentos (id INTEGER PRIMARY KEY, dpto_id TEXT, descripcion TEXT, precio TEXT, limite TEXT, imp_id TEXT);
CREATE TABLE teclado (id INTEGER PRIMARY KEY, id_teclado TEXT, codigo_item TEXT, tipo TEXT, descripcion TEXT, color TEXT);

-- Columnas en el orden en que las inserta Parametros.guardarParametrosT_mysql.
CREATE TABLE parametros (id INTEGER PRIMARY KEY, imprimir_subtotal TEXT, alarma_ac TEXT, forzar_efectivo TEXT,
    imprimir_logo TEXT, donacion TEXT, formato_recibo TEXT, imprimir_duplicado TEXT,
    propina TEXT, contraste_lcd TEXT, tasa_propina TEXT, descuento TEXT, recargo TEXT);

CREATE TABLE lineas (id INTEGER PRIMARY KEY, linea TEXT);
CREATE TABLE par_linea (id_par INTEGER, id_lin INTEGER);
CREATE TABLE cod_barra (id INTEGER PRIMARY KEY, valor TEXT);
CREATE TABLE par_cod_bar (id_par INTEGER, id_cod_bar INTEGER);
CREATE TABLE impuestos (id INTEGER PRIMARY KEY, valor TEXT);
CREATE TABLE par_imp (id_par INTEGER, id_imp INTEGER);
CREATE TABLE cajeros (id INTEGER PRIMARY KEY, nombre TEXT, clave TEXT);
CREATE TABLE par_caj (id_par INTEGER, id_caj INTEGER);

INSERT INTO maquinas VALUES (1, 'CR68AF', 1);
INSERT INTO com VALUES ('COM1', 9600);

INSERT INTO parametros VALUES (1, '0', '1', '0', '0', '0', '0', '0', 'DISABLE', '1', '0', '0', '0');
INSERT INTO lineas VALUES (1, ''), (2, ''), (3, ''), (4, ''), (5, ''), (6, ''), (7, ''), (8, '');
INSERT INTO par_linea VALUES (1, 1), (1, 2), (1, 3), (1, 4), (1, 5), (1, 6), (1, 7), (1, 8);
INSERT INTO cod_barra VALUES (1, '0'), (2, '0'), (3, '0'), (4, '0'), (5, '0'), (6, '0'), (7, '0'), (8, '0'), (9, '0'), (10, '0');
INSERT INTO par_cod_bar VALUES (1, 1), (1, 2), (1, 3), (1, 4), (1, 5), (1, 6), (1, 7), (1, 8), (1, 9), (1, 10);
INSERT INTO impuestos VALUES (1, '0'), (2, '0'), (3, '0'), (4, '0'), (5, '0');
INSERT INTO par_imp VALUES (1, 1), (1, 2), (1, 3), (1, 4), (1, 5);
