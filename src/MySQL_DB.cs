/*
 * Static data layer over MySQL that turns rows into the entity classes and saves them back. Each
 * read opens its own connection through Lista or Tabela, so loading a whole member runs one query
 * for the person and one each for type history, insurance and notes. Writes go through Transacao,
 * which opens one connection and transaction, runs a lambda of Executa calls and commits, turning
 * any exception into a failed BaseReturnValue. Saves write the generated ids back onto the passed
 * objects as they go. For addresses and child rows, an id of 0 is what makes the next save insert
 * rather than update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using PELNORO.EntityClasses;

namespace PELNORO
{
    /// <summary>
    /// The program's access to its MySQL/MariaDB database (schema in pelnoro.sql). Every value goes
    /// in as a parameter @p0, @p1… in the order given.
    /// </summary>
    internal static class MySQL_DB
    {
        /// <summary>
        /// Reads the "PELNORO" connection string from the application configuration and returns the
        /// connection already open; every caller disposes it with using.
        /// </summary>
        private static MySqlConnection AbreLigacao()
        {
            MySqlConnection con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["PELNORO"].ConnectionString);
            con.Open();
            return con;
        }

        private static MySqlCommand Comando(MySqlConnection con, MySqlTransaction tr, string sql, params object[] valores)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con, tr);
            for (int i = 0; i < valores.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Runs an INSERT, UPDATE or DELETE and returns the id the row was given, if any.
        /// </summary>
        private static int Executa(MySqlConnection con, MySqlTransaction tr, string sql, params object[] valores)
        {
            MySqlCommand cmd = Comando(con, tr, sql, valores);
            cmd.ExecuteNonQuery();
            // LastInsertedId is the AUTO_INCREMENT value of this command's INSERT; the UPDATE and
            // DELETE callers discard the result.
            return (int)cmd.LastInsertedId;
        }

        /// <summary>
        /// Builds every row through linha while the reader is open, then closes reader and
        /// connection; an empty result gives an empty list, not null.
        /// </summary>
        private static List<T> Lista<T>(string sql, Func<MySqlDataReader, T> linha, params object[] valores)
        {
            List<T> lista = new List<T>();
            using (MySqlConnection con = AbreLigacao())
            using (MySqlDataReader dr = Comando(con, null, sql, valores).ExecuteReader())
            {
                while (dr.Read())
                    lista.Add(linha(dr));
            }
            return lista;
        }

        /// <summary>
        /// The table's columns take the names given in the SQL, such as the aliases Inscricao and
        /// Total in DevolvePagamentosBySocioId.
        /// </summary>
        private static DataTable Tabela(string sql, params object[] valores)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection con = AbreLigacao())
            using (MySqlDataAdapter da = new MySqlDataAdapter(Comando(con, null, sql, valores)))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Text columns come back as "" instead of null.
        /// </summary>
        private static string Texto(MySqlDataReader dr, string coluna)
        {
            return dr.IsDBNull(dr.GetOrdinal(coluna)) ? string.Empty : dr.GetString(coluna);
        }

        /// <summary>
        /// An id column that may be empty comes back as 0.
        /// </summary>
        private static int Inteiro(MySqlDataReader dr, string coluna)
        {
            return dr.IsDBNull(dr.GetOrdinal(coluna)) ? 0 : dr.GetInt32(coluna);
        }

        /// <summary>
        /// A NULL date comes back as null, which is how an open-ended DataFim is read.
        /// </summary>
        private static DateTime? Data(MySqlDataReader dr, string coluna)
        {
            return dr.IsDBNull(dr.GetOrdinal(coluna)) ? (DateTime?)null : dr.GetDateTime(coluna);
        }

        /// <summary>
        /// Runs the writes of one save in a transaction; the result carries the message, or false
        /// and the error.
        /// </summary>
        private static BaseReturnValue Transacao(Action<MySqlConnection, MySqlTransaction> escrita, string mensagem, string erro)
        {
            BaseReturnValue result = new BaseReturnValue();
            try
            {
                // If escrita throws, the transaction is disposed without Commit, which rolls back
                // every write of this save.
                using (MySqlConnection con = AbreLigacao())
                using (MySqlTransaction tr = con.BeginTransaction())
                {
                    escrita(con, tr);
                    tr.Commit();
                }
                result.IsInsertedSuccessfully = true;
                result.Message = mensagem;
            }
            catch (Exception e)
            {
                result.IsInsertedSuccessfully = false;
                // The text is erro followed by the exception's message, for example "Erro ao
                // inserir o sócio: " plus the driver's text.
                result.Message = erro + e.Message;
            }
            return result;
        }

        #region Sócios

        /// <summary>
        /// Highest NumSocio plus one, or 1 on an empty table through COALESCE; a highest of 57
        /// gives 58.
        /// </summary>
        public static int DevolveNewNumSocio()
        {
            using (MySqlConnection con = AbreLigacao())
                return Convert.ToInt32(Comando(con, null, "SELECT COALESCE(MAX(NumSocio), 0) + 1 FROM socio").ExecuteScalar());
        }

        private static object[] ValoresEndereco(Endereco e)
        {
            return new object[] { e.Morada, e.CodigoPostal, e.Localidade, e.Cidade, e.Pais, e.EnderecoId };
        }

        private static int InsereEndereco(MySqlConnection con, MySqlTransaction tr, Endereco e)
        {
            return Executa(con, tr, "INSERT INTO endereco (Morada, CodigoPostal, Localidade, Cidade, Pais) VALUES (@p0, @p1, @p2, @p3, @p4)", ValoresEndereco(e));
        }

        private static object[] ValoresPessoa(Socio s)
        {
            return new object[] { s.NomeCompleto, s.NomeProprio, s.Apelido, s.DataNascimento, s.NIF, s.Morada.EnderecoId,
                s.Nacionalidade, s.NumeroCartaoCidadao, s.Profissao, s.Habilitacoes, s.EstadoCivil, s.Telemovel, s.Telefone,
                s.Email, s.Sexo, s.PessoaId };
        }

        public static BaseReturnValue InsereNovoSocio(Socio s)
        {
            BaseReturnValue result = Transacao((con, tr) =>
            {
                // The address goes first because its new id is the @p5 that ValoresPessoa passes
                // as pessoa.EnderecoId.
                s.Morada.EnderecoId = InsereEndereco(con, tr, s.Morada);
                s.PessoaId = Executa(con, tr, "INSERT INTO pessoa (NomeCompleto, NomeProprio, Apelido, DataNascimento, NIF, EnderecoId, Nacionalidade, NumeroCartaoCidadao, Profissao, Habilitacoes, EstadoCivil, Telemovel, Telefone, Email, Sexo) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)", ValoresPessoa(s));
                // socio needs the PessoaId just generated, and its SocioId must exist before
                // GuardaListas stamps it on the child rows.
                s.SocioId = Executa(con, tr, "INSERT INTO socio (PessoaId, NumSocio, DataAdmissao, ImprimirNovoCartao) VALUES (@p0, @p1, @p2, @p3)",
                    s.PessoaId, s.NumSocio, s.DataAdmissao, s.ImprimirNovoCartao);
                GuardaListas(con, tr, s);
            }, "Sócio inserido com sucesso.", "Erro ao inserir o sócio: ");
            // Value is set whether or not the transaction committed.
            result.Value = s.SocioId;
            return result;
        }

        /// <summary>
        /// An address with EnderecoId 0 is inserted; list items with id 0 are inserted, the others
        /// updated, and notes marked Remover are deleted and taken off the list.
        /// </summary>
        public static BaseReturnValue ActualizaSocio(Socio s)
        {
            BaseReturnValue result = Transacao((con, tr) =>
            {
                // A member loaded without a matching address row comes back with EnderecoId 0, so
                // the address is inserted here rather than updated.
                if (s.Morada.EnderecoId == 0)
                    s.Morada.EnderecoId = InsereEndereco(con, tr, s.Morada);
                else
                    Executa(con, tr, "UPDATE endereco SET Morada = @p0, CodigoPostal = @p1, Localidade = @p2, Cidade = @p3, Pais = @p4 WHERE EnderecoId = @p5", ValoresEndereco(s.Morada));
                Executa(con, tr, "UPDATE pessoa SET NomeCompleto = @p0, NomeProprio = @p1, Apelido = @p2, DataNascimento = @p3, NIF = @p4, EnderecoId = @p5, Nacionalidade = @p6, " +
                    "NumeroCartaoCidadao = @p7, Profissao = @p8, Habilitacoes = @p9, EstadoCivil = @p10, Telemovel = @p11, Telefone = @p12, Email = @p13, Sexo = @p14 WHERE PessoaId = @p15", ValoresPessoa(s));
                // Only ImprimirNovoCartao is written to socio; NumSocio and DataAdmissao keep
                // their inserted values.
                Executa(con, tr, "UPDATE socio SET ImprimirNovoCartao = @p0 WHERE SocioId = @p1", s.ImprimirNovoCartao, s.SocioId);
                GuardaListas(con, tr, s);
            }, "Sócio actualizado com sucesso.", "Erro ao actualizar o sócio: ");
            // Marked notes leave the list only after a commit, so after a failure they stay marked
            // and the next save tries the delete again.
            if (result.IsInsertedSuccessfully)
                s.ListaOcorrencia.RemoveAll(o => o.Remover);
            result.Value = s.SocioId;
            return result;
        }

        /// <summary>
        /// Each item's value array ends with its own id. This lets one array serve both the INSERT,
        /// which leaves that last parameter unread, and the UPDATE's WHERE.
        /// </summary>
        private static void GuardaListas(MySqlConnection con, MySqlTransaction tr, Socio s)
        {
            foreach (HistoricoTipoSocio h in s.ListaHistoricoTipoSocio)
            {
                // Stamping SocioId here lets a new member's history rows take the id generated
                // earlier in the same transaction.
                h.SocioId = s.SocioId;
                object[] valores = { h.SocioId, h.TipoSocioId, h.ModalidadeId, h.LocalId, h.DataInicio, h.DataFim, h.Observacao, h.HistoricoSocioId };
                if (h.HistoricoSocioId == 0)
                    h.HistoricoSocioId = Executa(con, tr, "INSERT INTO historicotiposocio (SocioId, TipoSocioId, ModalidadeId, LocalId, DataInicio, DataFim, Observacao) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", valores);
                else
                    Executa(con, tr, "UPDATE historicotiposocio SET SocioId = @p0, TipoSocioId = @p1, ModalidadeId = @p2, LocalId = @p3, DataInicio = @p4, DataFim = @p5, Observacao = @p6 WHERE HistoricoSocioId = @p7", valores);
            }
            foreach (Seguro sg in s.ListaSeguro)
            {
                // s.SocioId is bound directly here rather than read from the insurance item.
                object[] valores = { s.SocioId, sg.NApolice, sg.DataInicio, sg.DataFim, sg.Observacao, sg.SeguroId };
                if (sg.SeguroId == 0)
                    sg.SeguroId = Executa(con, tr, "INSERT INTO seguro (SocioId, NApolice, DataInicio, DataFim, Observacao) VALUES (@p0, @p1, @p2, @p3, @p4)", valores);
                else
                    Executa(con, tr, "UPDATE seguro SET SocioId = @p0, NApolice = @p1, DataInicio = @p2, DataFim = @p3, Observacao = @p4 WHERE SeguroId = @p5", valores);
            }
            foreach (Ocorrencia o in s.ListaOcorrencia)
            {
                o.SocioId = s.SocioId;
                object[] valores = { o.SocioId, o.DataInicio, o.DataFim, o.Descricao, o.OcorrenciaId };
                // A note marked Remover with id 0 was never saved, so no DELETE runs;
                // ActualizaSocio drops it from the list after the commit.
                if (o.Remover)
                {
                    if (o.OcorrenciaId > 0)
                        Executa(con, tr, "DELETE FROM ocorrencia WHERE OcorrenciaId = @p0", o.OcorrenciaId);
                }
                else if (o.OcorrenciaId == 0)
                    o.OcorrenciaId = Executa(con, tr, "INSERT INTO ocorrencia (SocioId, DataInicio, DataFim, Descricao) VALUES (@p0, @p1, @p2, @p3)", valores);
                else
                    Executa(con, tr, "UPDATE ocorrencia SET SocioId = @p0, DataInicio = @p1, DataFim = @p2, Descricao = @p3 WHERE OcorrenciaId = @p4", valores);
            }
        }

        public static Socio DevolveSocioByPessoaId(int pessoaId)
        {
            return DevolveSocio("p.PessoaId = @p0", pessoaId);
        }

        /// <summary>
        /// Both ids must match the same joined row, as the receipt load passes the pair it read.
        /// </summary>
        public static Socio DevolveSocioBySocioIdPessoaId(int socioId, int pessoaId)
        {
            return DevolveSocio("s.SocioId = @p0 AND p.PessoaId = @p1", socioId, pessoaId);
        }

        /// <summary>
        /// The whole member: person, address, type history, insurance and notes; null if none fits.
        /// </summary>
        private static Socio DevolveSocio(string condicao, params object[] valores)
        {
            // condicao is spliced into the SQL but comes only from the two callers' fixed strings,
            // while the ids stay parameters. The LEFT JOIN keeps a person without an address,
            // giving EnderecoId 0 and empty texts; a NULL NIF becomes 0.
            List<Socio> socios = Lista("SELECT * FROM pessoa p JOIN socio s ON s.PessoaId = p.PessoaId LEFT JOIN endereco e ON e.EnderecoId = p.EnderecoId WHERE " + condicao, dr => new Socio
            {
                PessoaId = dr.GetInt32("PessoaId"),
                NomeCompleto = Texto(dr, "NomeCompleto"),
                NomeProprio = Texto(dr, "NomeProprio"),
                Apelido = Texto(dr, "Apelido"),
                DataNascimento = dr.GetDateTime("DataNascimento"),
                NIF = dr.IsDBNull(dr.GetOrdinal("NIF")) ? 0 : dr.GetInt64("NIF"),
                Morada = new Endereco
                {
                    EnderecoId = Inteiro(dr, "EnderecoId"),
                    Morada = Texto(dr, "Morada"),
                    CodigoPostal = Texto(dr, "CodigoPostal"),
                    Localidade = Texto(dr, "Localidade"),
                    Cidade = Texto(dr, "Cidade"),
                    Pais = Texto(dr, "Pais")
                },
                Nacionalidade = Texto(dr, "Nacionalidade"),
                NumeroCartaoCidadao = Texto(dr, "NumeroCartaoCidadao"),
                Profissao = Texto(dr, "Profissao"),
                Habilitacoes = Texto(dr, "Habilitacoes"),
                EstadoCivil = dr.GetInt32("EstadoCivil"),
                Telemovel = Texto(dr, "Telemovel"),
                Telefone = Texto(dr, "Telefone"),
                Email = Texto(dr, "Email"),
                Sexo = dr.GetInt32("Sexo"),
                SocioId = dr.GetInt32("SocioId"),
                NumSocio = dr.GetInt32("NumSocio"),
                DataAdmissao = dr.GetDateTime("DataAdmissao"),
                ImprimirNovoCartao = dr.GetBoolean("ImprimirNovoCartao")
            }, valores);
            // No match gives null; if several rows match, only the first is used.
            if (socios.Count == 0)
                return null;

            Socio socio = socios[0];
            // Each child list is a separate query on its own connection, ordered by start date and
            // then id so rows with equal dates keep a fixed order.
            socio.ListaHistoricoTipoSocio = DevolveHistoricoTipoSocioBySocioId(socio.SocioId);
            socio.ListaSeguro = Lista("SELECT * FROM seguro WHERE SocioId = @p0 ORDER BY DataInicio, SeguroId", dr => new Seguro
            {
                SeguroId = dr.GetInt32("SeguroId"),
                NApolice = Texto(dr, "NApolice"),
                DataInicio = dr.GetDateTime("DataInicio"),
                DataFim = Data(dr, "DataFim"),
                Observacao = Texto(dr, "Observacao")
            }, socio.SocioId);
            socio.ListaOcorrencia = Lista("SELECT * FROM ocorrencia WHERE SocioId = @p0 ORDER BY DataInicio, OcorrenciaId", dr => new Ocorrencia
            {
                OcorrenciaId = dr.GetInt32("OcorrenciaId"),
                SocioId = dr.GetInt32("SocioId"),
                DataInicio = dr.GetDateTime("DataInicio"),
                DataFim = Data(dr, "DataFim"),
                Descricao = Texto(dr, "Descricao")
            }, socio.SocioId);
            return socio;
        }

        public static List<HistoricoTipoSocio> DevolveHistoricoTipoSocioBySocioId(int socioId)
        {
            // The inner joins leave out any history row whose type, modality or venue has no
            // matching row; the three names come back under aliases.
            return Lista("SELECT h.*, t.Nome AS NomeTipoSocio, m.Nome AS NomeModalidade, l.Nome AS NomeLocal FROM historicotiposocio h " +
                "JOIN tiposocio t ON t.TipoSocioId = h.TipoSocioId JOIN modalidade m ON m.ModalidadeId = h.ModalidadeId JOIN local l ON l.LocalId = h.LocalId " +
                "WHERE h.SocioId = @p0 ORDER BY h.DataInicio, h.HistoricoSocioId", dr => new HistoricoTipoSocio
            {
                HistoricoSocioId = dr.GetInt32("HistoricoSocioId"),
                SocioId = dr.GetInt32("SocioId"),
                TipoSocioId = dr.GetInt32("TipoSocioId"),
                NomeTipoSocio = Texto(dr, "NomeTipoSocio"),
                ModalidadeId = dr.GetInt32("ModalidadeId"),
                NomeModalidade = Texto(dr, "NomeModalidade"),
                LocalId = dr.GetInt32("LocalId"),
                NomeLocal = Texto(dr, "NomeLocal"),
                DataInicio = dr.GetDateTime("DataInicio"),
                DataFim = Data(dr, "DataFim"),
                Observacao = Texto(dr, "Observacao")
            }, socioId);
        }

        /// <summary>
        /// Members whose name holds the text, or whose number is the text.
        /// </summary>
        public static DataTable DevolveSociosByNomeOuNumero(string texto)
        {
            // The name test wraps the text in %, so "12" finds names containing 12 and NumSocio
            // exactly 12, not 112. A % or _ in the text acts as a wildcard, and an empty text
            // lists every member whose name is not NULL.
            return Tabela("SELECT s.SocioId, p.PessoaId, s.NumSocio, p.NomeCompleto FROM socio s JOIN pessoa p ON p.PessoaId = s.PessoaId " +
                "WHERE p.NomeCompleto LIKE @p0 OR CAST(s.NumSocio AS CHAR) = @p1 ORDER BY s.NumSocio", "%" + texto + "%", texto);
        }

        #endregion

        #region Tabelas

        /// <summary>
        /// Each lookup reads by column position, so the SELECT must keep the id before Nome; every
        /// list is ordered by its id.
        /// </summary>
        public static List<TipoSocio> DevolveTipoSocios()
        {
            return Lista("SELECT TipoSocioId, Nome FROM tiposocio ORDER BY TipoSocioId", dr => new TipoSocio { TipoSocioId = dr.GetInt32(0), Nome = dr.GetString(1) });
        }

        public static List<Modalidade> DevolveTodasModalidades()
        {
            return Lista("SELECT ModalidadeId, Nome FROM modalidade ORDER BY ModalidadeId", dr => new Modalidade { ModalidadeId = dr.GetInt32(0), Nome = dr.GetString(1) });
        }

        public static List<Local> DevolveTodosLocais()
        {
            return Lista("SELECT LocalId, Nome FROM local ORDER BY LocalId", dr => new Local { LocalId = dr.GetInt32(0), Nome = dr.GetString(1) });
        }

        public static List<TipoPagamento> DevolveTodosTipoPagamento()
        {
            return Lista("SELECT TipoPagamentoId, Nome FROM tipopagamento ORDER BY TipoPagamentoId", dr => new TipoPagamento { TipoPagamentoid = dr.GetInt32(0), Nome = dr.GetString(1) });
        }

        #endregion

        #region Recibos

        /// <summary>
        /// Saves the receipt and its lines; its number is the next in the year of DataEmissao,
        /// written N/AAAA, and is the result's Value ("" when the save fails).
        /// </summary>
        public static BaseReturnValue InsereNovoRecibo(Recibo r)
        {
            // Captured by the lambda so that the number built inside the transaction can be read
            // after it.
            string numRecibo = string.Empty;
            BaseReturnValue result = Transacao((con, tr) =>
            {
                int ano = r.DataEmissao.Year;
                // Numbering restarts each year. If the year's highest Numero is 41, the receipt
                // gets 42 and NumRecibo "42/" plus the year; a year with none starts at 1. The
                // read runs FOR UPDATE inside the same transaction as the insert.
                int numero = Convert.ToInt32(Comando(con, tr, "SELECT COALESCE(MAX(Numero), 0) + 1 FROM recibo WHERE Ano = @p0 FOR UPDATE", ano).ExecuteScalar());
                numRecibo = numero + "/" + ano;
                r.ReciboId = Executa(con, tr, "INSERT INTO recibo (Numero, Ano, NumRecibo, SocioId, TipoSocioId, ModalidadeId, LocalId, DataEmissao, Descricao, Total, TotalDesconto, ValorPagar) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                    numero, ano, numRecibo, r.Socio.SocioId, r.TipoSocioId, r.ModalidadeId, r.LocalId, r.DataEmissao, r.Descricao, r.Total, r.TotalDesconto, r.ValorPagar);
                // Each payment line needs the ReciboId generated by the insert above, so the lines
                // go in after it.
                foreach (Pagamento p in r.ListaPagamentos)
                    p.PagamentoId = Executa(con, tr, "INSERT INTO pagamento (ReciboId, TipoPagamentoId, Descricao, Valor) VALUES (@p0, @p1, @p2, @p3)", r.ReciboId, p.TipoPagamentoId, p.Descricao, p.Valor);
            }, null, "Erro ao guardar o recibo: ");
            // The success message is built here because it needs the number. A failure clears the
            // number, which the lambda may have set before a later write threw.
            if (result.IsInsertedSuccessfully)
                result.Message = "Recibo N.º " + numRecibo + " guardado com sucesso.";
            else
                numRecibo = string.Empty;
            result.Value = numRecibo;
            return result;
        }

        /// <summary>
        /// The whole receipt: lines with their type names, the names of type, modality and venue,
        /// totals, and the member with address and type history.
        /// </summary>
        public static Recibo DevolveReciboByReciboId(int reciboId)
        {
            // Set by the row lambda, because the returned Recibo holds no member ids until Socio
            // is loaded below.
            int socioId = 0, pessoaId = 0;
            // The LEFT JOINs keep a receipt with no type, modality or venue, which gives id 0 and
            // an empty name through Inteiro and Texto. The inner JOIN on socio needs the member
            // row.
            Recibo recibo = Lista("SELECT r.*, s.PessoaId, t.Nome AS NomeTipoSocio, m.Nome AS NomeModalidade, l.Nome AS NomeLocal FROM recibo r JOIN socio s ON s.SocioId = r.SocioId " +
                "LEFT JOIN tiposocio t ON t.TipoSocioId = r.TipoSocioId LEFT JOIN modalidade m ON m.ModalidadeId = r.ModalidadeId LEFT JOIN local l ON l.LocalId = r.LocalId " +
                "WHERE r.ReciboId = @p0", dr =>
            {
                socioId = dr.GetInt32("SocioId");
                pessoaId = dr.GetInt32("PessoaId");
                return new Recibo
                {
                    ReciboId = dr.GetInt32("ReciboId"),
                    NumRecibo = Texto(dr, "NumRecibo"),
                    TipoSocioId = Inteiro(dr, "TipoSocioId"),
                    TipoSocio = Texto(dr, "NomeTipoSocio"),
                    ModalidadeId = Inteiro(dr, "ModalidadeId"),
                    Modalidade = Texto(dr, "NomeModalidade"),
                    LocalId = Inteiro(dr, "LocalId"),
                    Local = Texto(dr, "NomeLocal"),
                    DataEmissao = dr.GetDateTime("DataEmissao"),
                    Descricao = Texto(dr, "Descricao"),
                    Total = dr.GetDouble("Total"),
                    TotalDesconto = dr.GetDouble("TotalDesconto"),
                    ValorPagar = dr.GetDouble("ValorPagar")
                };
            }, reciboId)[0];
            // Lines come back in PagamentoId order, each with its payment type name from the
            // joined Nome column.
            recibo.ListaPagamentos = Lista("SELECT p.*, tp.Nome FROM pagamento p JOIN tipopagamento tp ON tp.TipoPagamentoId = p.TipoPagamentoId WHERE p.ReciboId = @p0 ORDER BY p.PagamentoId", dr => new Pagamento
            {
                PagamentoId = dr.GetInt32("PagamentoId"),
                TipoPagamentoId = dr.GetInt32("TipoPagamentoId"),
                TipoPagamento = Texto(dr, "Nome"),
                Descricao = Texto(dr, "Descricao"),
                Valor = dr.GetDouble("Valor")
            }, reciboId);
            // Loads the whole member, with address, type history, insurance and notes, using both
            // ids taken from the receipt row.
            recibo.Socio = DevolveSocioBySocioIdPessoaId(socioId, pessoaId);
            return recibo;
        }

        /// <summary>
        /// One row per receipt of the member, with the amount paid under each payment type.
        /// </summary>
        public static DataTable DevolvePagamentosBySocioId(int socioId)
        {
            // Pivots the lines: each SUM adds a line's Valor only to the column whose type name
            // equals @p1–@p4. Lines Inscrição 20 and Seguro Federativo 15 give 20, 0, 15, 0, and
            // lines of any other type reach no column. Total is the stored ValorPagar, not the sum
            // of the lines. The LEFT JOINs keep a receipt with no lines as a row of zeros.
            return Tabela("SELECT r.ReciboId, r.NumRecibo, r.DataEmissao AS Data, " +
                "SUM(CASE WHEN tp.Nome = @p1 THEN p.Valor ELSE 0 END) AS Inscricao, SUM(CASE WHEN tp.Nome = @p2 THEN p.Valor ELSE 0 END) AS InscricaoFederativa, " +
                "SUM(CASE WHEN tp.Nome = @p3 THEN p.Valor ELSE 0 END) AS SeguroFederativo, SUM(CASE WHEN tp.Nome = @p4 THEN p.Valor ELSE 0 END) AS EquipamentoDesportivo, " +
                "r.ValorPagar AS Total FROM recibo r LEFT JOIN pagamento p ON p.ReciboId = r.ReciboId LEFT JOIN tipopagamento tp ON tp.TipoPagamentoId = p.TipoPagamentoId " +
                "WHERE r.SocioId = @p0 GROUP BY r.ReciboId ORDER BY r.DataEmissao, r.ReciboId",
                socioId, "Inscrição", "Inscrição Federativa", "Seguro Federativo", "Equipamento Desportivo");
        }

        #endregion
    }
}
