-- Tabelas e colunas que a tela Pr_03_00 usa
CREATE TABLE diversos (
    record_id serial PRIMARY KEY,
    nome varchar(100),
    cgc_cic varchar(14)
);

CREATE TABLE empresa_clientes (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    cliente_id integer,
    tipo_cadastro integer,
    status boolean,
    usuario_web varchar(50)
);

CREATE TABLE empresa_parametro (
    empresa_id integer,
    item integer,
    campo_string varchar(500),
    status boolean,
    PRIMARY KEY (empresa_id, item)
);

CREATE TABLE nota_calculos (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    tipo_nota integer,
    nome_calculo varchar(100),
    ativo boolean,
    percentual numeric(10,2),
    numero integer,
    selecionado boolean
);

CREATE TABLE menu_item (
    record_id serial PRIMARY KEY,
    sistema integer
);

CREATE TABLE empresa_menu_item (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    menu_item integer
);
