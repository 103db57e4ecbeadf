-- Loyalty-card database (MySQL in the code, MariaDB here): the tables that 001 (Baixa) and 004
-- (FinalizaVenda, CFCadastroDeSenha) query. Reloading it starts the tables clean.
-- Money is DECIMAL(10,2) and dates are DATE: Baixa reads them back as decimal/DateTime text in the
-- current culture, and settles a row by its day (`Data` = 'yyyy-MM-dd').

CREATE DATABASE IF NOT EXISTS lanvebex_cliente CHARACTER SET utf8mb4;
USE lanvebex_cliente;

DROP TABLE IF EXISTS cartaofidelidadearmazem_vendas;
DROP TABLE IF EXISTS cartaofidelidadearmazem_cadastro;

-- Cards: number, holder, password (TripleDES, Base64; "39970001" = must choose a new one).
CREATE TABLE cartaofidelidadearmazem_cadastro (
  `NCartao` VARCHAR(20) NOT NULL PRIMARY KEY,
  `Cnpj_Cpf` VARCHAR(20) NULL,
  `Nome` VARCHAR(255) NULL,
  `PW` VARCHAR(255) NULL,
  `Observacao` VARCHAR(255) NULL
);

-- Card movements at the stores: sales (Observacao 'VENDA', Credito 0) and top-ups (Credito > 0).
-- PG '0' = not yet settled with the store; Baixa sets PG '1' and DataAcerto.
CREATE TABLE cartaofidelidadearmazem_vendas (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `NCartao` VARCHAR(20) NOT NULL,
  `Data` DATE NOT NULL,
  `LojaCNPJ` VARCHAR(20) NOT NULL,
  `LojaRazao` VARCHAR(255) NULL,
  `SaldoInicial` DECIMAL(10,2) NULL,
  `ValorCompra` DECIMAL(10,2) NULL,
  `Credito` DECIMAL(10,2) NULL,
  `SaldoFinal` DECIMAL(10,2) NULL,
  `Observacao` VARCHAR(255) NULL,
  `PG` CHAR(1) NOT NULL DEFAULT '0',
  `DataAcerto` DATE NULL
);
