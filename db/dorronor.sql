-- Esquema de la base dorronor que usan los trabajos de prendario_ventas.
-- Las prendas llegan del resto del sistema del prendario: aqui no hay datos de ejemplo.

-- Cada prenda: numero como lo escribe el usuario (P12, 12, L3), nv su parte numerica y
-- tipo 0 cuando lleva el prefijo P, si no 1. estatus COMER: por editar; ENVENTA: a la venta.
create table prendas (
    numero text not null,
    nv integer not null,
    tipo integer not null,
    contrato integer,
    familia text,
    descripcion text,
    bolsa integer,
    prestamo double precision,
    precio double precision,
    interes_diario double precision,
    almacenaje_diario double precision,
    plazo integer,
    vence date,
    vitrina text,
    cant integer default 1,
    estatus text,
    n_estatus text,
    fecha_mov date,
    usuario text
);

-- Historico: las mismas columnas (insert into prendas_h select * from prendas).
create table prendas_h (like prendas);

create table datos_enventa (
    numero text,
    cadena text,
    foto text,
    precio double precision,
    recibio text,
    edito text,
    fecha date,
    hora time
);

create table log_kilate (
    numero text,
    k_entrada double precision,
    g_entrada double precision,
    k_salida double precision,
    g_salida double precision,
    fecha_e date,
    fecha_s date
);

-- hora es texto: el ticket la lee como cadena.
create table registro_ventas (
    prenda text,
    concepto text,
    precio double precision,
    usuario text,
    fecha date,
    hora text,
    ref text
);

create view prendas_group as
    select numero, familia, descripcion, bolsa, prestamo, precio, estatus, cant from prendas;

-- Quien recibio la prenda y su prestamo.
create view bolsa_prenda as
    select numero, usuario, prestamo from prendas;

create view vw_prendas_multiples as
    select numero, prestamo, interes_diario, almacenaje_diario, plazo, vence, contrato from prendas;

-- Lo editado en frm_edita_articulo de las prendas marcadas ENVENTA.
create view enventa as
    select d.numero, d.cadena, d.foto, d.precio, p.bolsa, p.familia, p.prestamo, p.vitrina
    from datos_enventa d join prendas p on p.numero = d.numero
    where p.estatus = 'ENVENTA';
