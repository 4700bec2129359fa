/*
 * Registers the fixed set of document types as EF Core seed data on the model, so the rows are
 * written into migrations rather than inserted by application code at runtime. Seed takes the
 * ModelBuilder of the model being configured and adds rows to it. Each row pairs a two-letter code
 * and a Portuguese description with an OperationType and an AffectsStock flag.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;
using Shared.Data.Enums;

namespace Shared.Data.Seeds;

/// <summary>
/// Holds no state; its only member is Seed.
/// </summary>
internal static class DocumentTypeSeed
{
    /// <summary>
    /// Adds data only and leaves the mapping of DocumentType itself unchanged.
    /// </summary>
    public static void Seed(ModelBuilder modelBuilder)
    {
        // Ids are hard-coded because HasData needs explicit key values and compares them between
        // migrations: changing a Guid makes the next migration delete the old row and insert a new
        // one, so any row referencing the old Id would lose its target. One OperationType can
        // cover several codes; for example, Sales is used by EC, EX and DF. Within Sales, EC has
        // AffectsStock false while EX and DF have true. Of the eleven rows, only EC and RF leave
        // stock untouched. The Guid strings mix upper and lower case, which the Guid constructor
        // parses the same way.
        modelBuilder.Entity<DocumentType>().HasData(
            new DocumentType
            {
                Id = new Guid("494C21E5-A289-430D-9C6B-CC152906FE3D"),
                Code = "AS",
                Description = "Ajuste de Stock",
                OperationType = OperationType.Adjustment,
                AffectsStock = true
            },
            new DocumentType
            {
                Id = new Guid("A1BFCA22-4622-489A-8CD7-AF398C983009"),
                Code = "EC",
                Description = "Encomenda de Cliente",
                OperationType = OperationType.Sales,
                AffectsStock = false
            },
            new DocumentType
            {
                Id = new Guid("5B6C87DD-55C7-49F3-A0CE-B2131D09A190"),
                Code = "EX",
                Description = "Expediçao",
                OperationType = OperationType.Sales,
                AffectsStock = true
            },
            new DocumentType
            {
                Id = new Guid("705915e7-5ee3-485d-9efb-f2856df97ce8"),
                Code = "GR",
                Description = "Guia de Recolha",
                OperationType = OperationType.Collection,
                AffectsStock = true
            },
            new DocumentType
            {
                Id = new Guid("9a8d35a9-db03-4725-9e34-f01ff85d696d"),
                Code = "GT",
                Description = "Guia de Transporte",
                OperationType = OperationType.Transport,
                AffectsStock = true
            },
            new DocumentType
            {
                Id = new Guid("36EE2DCE-BEB4-434A-89D7-921CADF8AED2"),
                Code = "MS",
                Description = "Movimento Interno",
                OperationType = OperationType.InternalMovement,
                AffectsStock = true
            },
            new DocumentType
            {
                Id = new Guid("E5A5D53F-970E-409C-ACFC-E72876B2BF35"),
                Code = "OP",
                Description = "Ordem de Produção",
                OperationType = OperationType.Production,
                AffectsStock = true
            },
            new DocumentType
            {
                Id = new Guid("4764D6A9-0999-444C-848A-C75010728F35"),
                Code = "RF",
                Description = "Requisição a Fornecedor",
                OperationType = OperationType.Purchase,
                AffectsStock = false
            },
            new DocumentType
            {
                Id = new Guid("6d064491-dd82-4862-9c67-f84323ae71ee"),
                Code = "RM",
                Description = "Recepção de Mercadorias",
                OperationType = OperationType.Purchase,
                AffectsStock = true
            },
            new DocumentType
            {
                Id = new Guid("FDE930E4-BCF3-4FC7-A366-103DB4B4B355"),
                Code = "SI",
                Description = "Stock Inicial",
                OperationType = OperationType.Adjustment,
                AffectsStock = true
            },
            new DocumentType
            {
                Id = new Guid("E2317D70-68FD-4F8C-99BC-98E16A0FBB7C"),
                Code = "DF",
                Description = "Devolução ao Fornecedor",
                OperationType = OperationType.Sales,
                AffectsStock = true
            }
        );
    }
}
