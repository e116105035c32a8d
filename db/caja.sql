-- Archivo local de caja (SQLite): <home>/<usuario>/caja.s3db.
create table tmp_dinero (
    operacion text,
    concepto text,
    capital real,
    interes real,
    almacenaje real,
    int_mor real,
    alm_mor real,
    penalizacion real,
    comision real,
    iva real,
    usuario text,
    fecha text,
    hora text,
    contrato integer,
    prenda text,
    referencia text,
    tipo text,
    red real
);
