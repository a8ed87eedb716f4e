-- PELNORO schema and the seed rows the combos need.
CREATE TABLE IF NOT EXISTS endereco (
  EnderecoId INT AUTO_INCREMENT PRIMARY KEY,
  Morada VARCHAR(255), CodigoPostal VARCHAR(20), Localidade VARCHAR(100), Cidade VARCHAR(100), Pais VARCHAR(100)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS pessoa (
  PessoaId INT AUTO_INCREMENT PRIMARY KEY,
  NomeCompleto VARCHAR(255) NOT NULL, NomeProprio VARCHAR(100), Apelido VARCHAR(100),
  DataNascimento DATE, NIF BIGINT, EnderecoId INT REFERENCES endereco(EnderecoId),
  Nacionalidade VARCHAR(100), NumeroCartaoCidadao VARCHAR(50), Profissao VARCHAR(100), Habilitacoes VARCHAR(100),
  EstadoCivil INT, Telemovel VARCHAR(30), Telefone VARCHAR(30), Email VARCHAR(255), Sexo INT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS socio (
  SocioId INT AUTO_INCREMENT PRIMARY KEY,
  PessoaId INT NOT NULL REFERENCES pessoa(PessoaId),
  NumSocio INT NOT NULL UNIQUE, DataAdmissao DATETIME, ImprimirNovoCartao BOOLEAN
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tiposocio (TipoSocioId INT AUTO_INCREMENT PRIMARY KEY, Nome VARCHAR(100) NOT NULL) DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS modalidade (ModalidadeId INT AUTO_INCREMENT PRIMARY KEY, Nome VARCHAR(100) NOT NULL) DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS local (LocalId INT AUTO_INCREMENT PRIMARY KEY, Nome VARCHAR(100) NOT NULL) DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS tipopagamento (TipoPagamentoId INT AUTO_INCREMENT PRIMARY KEY, Nome VARCHAR(100) NOT NULL) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS historicotiposocio (
  HistoricoSocioId INT AUTO_INCREMENT PRIMARY KEY,
  SocioId INT NOT NULL REFERENCES socio(SocioId),
  TipoSocioId INT NOT NULL REFERENCES tiposocio(TipoSocioId),
  ModalidadeId INT NOT NULL REFERENCES modalidade(ModalidadeId),
  LocalId INT NOT NULL REFERENCES local(LocalId),
  DataInicio DATE NOT NULL, DataFim DATE, Observacao VARCHAR(500)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS seguro (
  SeguroId INT AUTO_INCREMENT PRIMARY KEY,
  SocioId INT NOT NULL REFERENCES socio(SocioId),
  NApolice VARCHAR(50), DataInicio DATE NOT NULL, DataFim DATE, Observacao VARCHAR(500)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS ocorrencia (
  OcorrenciaId INT AUTO_INCREMENT PRIMARY KEY,
  SocioId INT NOT NULL REFERENCES socio(SocioId),
  DataInicio DATE NOT NULL, DataFim DATE, Descricao VARCHAR(1000)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS recibo (
  ReciboId INT AUTO_INCREMENT PRIMARY KEY,
  Numero INT NOT NULL, Ano INT NOT NULL, NumRecibo VARCHAR(20) NOT NULL,
  SocioId INT NOT NULL REFERENCES socio(SocioId),
  TipoSocioId INT, ModalidadeId INT, LocalId INT,
  DataEmissao DATE NOT NULL, Descricao VARCHAR(1000),
  Total DECIMAL(10,2), TotalDesconto DECIMAL(10,2), ValorPagar DECIMAL(10,2),
  UNIQUE (Ano, Numero)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS pagamento (
  PagamentoId INT AUTO_INCREMENT PRIMARY KEY,
  ReciboId INT NOT NULL REFERENCES recibo(ReciboId),
  TipoPagamentoId INT NOT NULL REFERENCES tipopagamento(TipoPagamentoId),
  Descricao VARCHAR(500), Valor DECIMAL(10,2)
) DEFAULT CHARSET=utf8mb4;

INSERT IGNORE INTO tiposocio (TipoSocioId, Nome) VALUES (1, 'Efetivo'), (2, 'Atleta'), (3, 'Juvenil'), (4, 'Honorário');
INSERT IGNORE INTO modalidade (ModalidadeId, Nome) VALUES (1, 'Futebol'), (2, 'Atletismo'), (3, 'Natação'), (4, 'Ginástica');
INSERT IGNORE INTO local (LocalId, Nome) VALUES (1, 'Sede'), (2, 'Pavilhão'), (3, 'Piscina');
INSERT IGNORE INTO tipopagamento (TipoPagamentoId, Nome) VALUES
  (1, 'Inscrição'), (2, 'Inscrição Federativa'), (3, 'Seguro Federativo'), (4, 'Equipamento Desportivo');
