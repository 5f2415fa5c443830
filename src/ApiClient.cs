namespace Calbedex.ShardDiscoveryService
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.2.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IShardClient
    {
        /// <summary>Returns all registered shards.</summary>
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ShardInfo>> GetShardsAsync();

        /// <summary>Returns all registered shards.</summary>
        /// <returns>Success</returns>
        System.Collections.Generic.ICollection<ShardInfo> GetShards();

        /// <summary>Returns all registered shards.</summary>
        /// <returns>Success</returns>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ShardInfo>> GetShardsAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>Registers a new shard. Only used to seed the database after install.</summary>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ShardInfo> CreateShardAsync(ShardInfo shardInfo);
        
        /// <summary>Registers a new shard. Only used to seed the database after install.</summary>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">A server side error occurred.</exception>
        ShardInfo CreateShard(ShardInfo shardInfo);
        
        /// <summary>Registers a new shard. Only used to seed the database after install.</summary>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">A server side error occurred.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<ShardInfo> CreateShardAsync(ShardInfo shardInfo, System.Threading.CancellationToken cancellationToken);

        /// <summary>Returns a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        System.Threading.Tasks.Task<ShardInfo> GetShardAsync(string sid);

        /// <summary>Returns a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        ShardInfo GetShard(string sid);

        /// <summary>Returns a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<ShardInfo> GetShardAsync(string sid, System.Threading.CancellationToken cancellationToken);

        /// <summary>Updates a registered shard. Sends a heartbeat.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ShardInfo> UpdateShardAsync(string sid, ShardInfo shardInfo);
        
        /// <summary>Updates a registered shard. Sends a heartbeat.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">A server side error occurred.</exception>
        ShardInfo UpdateShard(string sid, ShardInfo shardInfo);
        
        /// <summary>Updates a registered shard. Sends a heartbeat.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">A server side error occurred.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<ShardInfo> UpdateShardAsync(string sid, ShardInfo shardInfo, System.Threading.CancellationToken cancellationToken);

        /// <summary>Deregisters a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeregisterShardAsync(string sid);

        /// <summary>Deregisters a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">A server side error occurred.</exception>
        void DeregisterShard(string sid);

        /// <summary>Deregisters a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">A server side error occurred.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task DeregisterShardAsync(string sid, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.2.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface ICompanyClient
    {
        /// <summary>Returns the registered companies for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CompanyInfo>> GetCompaniesAsync(string sid);

        /// <summary>Returns the registered companies for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Collections.Generic.ICollection<CompanyInfo> GetCompanies(string sid);

        /// <summary>Returns the registered companies for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CompanyInfo>> GetCompaniesAsync(string sid, System.Threading.CancellationToken cancellationToken);

        /// <summary>Registers new companies for a shard. Alternatively (with sync=true), performs a sync of companies for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CompanyInfo>> UpdateCompaniesAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<CompanyInfo> companies);
        
        /// <summary>Registers new companies for a shard. Alternatively (with sync=true), performs a sync of companies for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Collections.Generic.ICollection<CompanyInfo> UpdateCompanies(string sid, bool? sync, System.Collections.Generic.IEnumerable<CompanyInfo> companies);
        
        /// <summary>Registers new companies for a shard. Alternatively (with sync=true), performs a sync of companies for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CompanyInfo>> UpdateCompaniesAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<CompanyInfo> companies, System.Threading.CancellationToken cancellationToken);

        /// <summary>Returns the shard registered for a given company.</summary>
        /// <param name="cid">The companies's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such company registered with a shard.</exception>
        System.Threading.Tasks.Task<ShardInfo> GetShardForCompanyAsync(string cid);

        /// <summary>Returns the shard registered for a given company.</summary>
        /// <param name="cid">The companies's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such company registered with a shard.</exception>
        ShardInfo GetShardForCompany(string cid);

        /// <summary>Returns the shard registered for a given company.</summary>
        /// <param name="cid">The companies's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such company registered with a shard.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<ShardInfo> GetShardForCompanyAsync(string cid, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.2.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IProjectClient
    {
        /// <summary>Returns the registered projects for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ProjectInfo>> GetProjectsAsync(string sid);

        /// <summary>Returns the registered projects for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Collections.Generic.ICollection<ProjectInfo> GetProjects(string sid);

        /// <summary>Returns the registered projects for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ProjectInfo>> GetProjectsAsync(string sid, System.Threading.CancellationToken cancellationToken);

        /// <summary>Registers new projects for a shard. Alternatively (with sync=true), performs a sync of projects for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ProjectInfo>> UpdateProjectsAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<ProjectInfo> project);
        
        /// <summary>Registers new projects for a shard. Alternatively (with sync=true), performs a sync of projects for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Collections.Generic.ICollection<ProjectInfo> UpdateProjects(string sid, bool? sync, System.Collections.Generic.IEnumerable<ProjectInfo> project);
        
        /// <summary>Registers new projects for a shard. Alternatively (with sync=true), performs a sync of projects for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ProjectInfo>> UpdateProjectsAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<ProjectInfo> project, System.Threading.CancellationToken cancellationToken);

        /// <summary>Returns the shard registered for a given project.</summary>
        /// <param name="pid">The project's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such project registered with a shard.</exception>
        System.Threading.Tasks.Task<ShardInfo> GetShardForProjectAsync(string pid);

        /// <summary>Returns the shard registered for a given project.</summary>
        /// <param name="pid">The project's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such project registered with a shard.</exception>
        ShardInfo GetShardForProject(string pid);

        /// <summary>Returns the shard registered for a given project.</summary>
        /// <param name="pid">The project's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such project registered with a shard.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<ShardInfo> GetShardForProjectAsync(string pid, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.2.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IPaymentAgreementClient
    {
        /// <summary>Returns the registered payment agreements for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PaymentAgreementInfo>> GetPaymentAgreementsAsync(string sid);

        /// <summary>Returns the registered payment agreements for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Collections.Generic.ICollection<PaymentAgreementInfo> GetPaymentAgreements(string sid);

        /// <summary>Returns the registered payment agreements for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PaymentAgreementInfo>> GetPaymentAgreementsAsync(string sid, System.Threading.CancellationToken cancellationToken);

        /// <summary>Registers new payment agreemens for a shard. Alternatively (with sync=true), performs a sync of payment agreemens for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PaymentAgreementInfo>> UpdatePaymentAgreementsAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<PaymentAgreementInfo> paymentAgreement);
        
        /// <summary>Registers new payment agreemens for a shard. Alternatively (with sync=true), performs a sync of payment agreemens for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Collections.Generic.ICollection<PaymentAgreementInfo> UpdatePaymentAgreements(string sid, bool? sync, System.Collections.Generic.IEnumerable<PaymentAgreementInfo> paymentAgreement);
        
        /// <summary>Registers new payment agreemens for a shard. Alternatively (with sync=true), performs a sync of payment agreemens for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PaymentAgreementInfo>> UpdatePaymentAgreementsAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<PaymentAgreementInfo> paymentAgreement, System.Threading.CancellationToken cancellationToken);

        /// <summary>Returns the shard registered for a given paymentAgreement.</summary>
        /// <param name="pid">The paymentAgreements's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such paymentAgreement registered with a shard.</exception>
        System.Threading.Tasks.Task<ShardInfo> GetShardForPaymentAgreementAsync(string pid);

        /// <summary>Returns the shard registered for a given paymentAgreement.</summary>
        /// <param name="pid">The paymentAgreements's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such paymentAgreement registered with a shard.</exception>
        ShardInfo GetShardForPaymentAgreement(string pid);

        /// <summary>Returns the shard registered for a given paymentAgreement.</summary>
        /// <param name="pid">The paymentAgreements's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such paymentAgreement registered with a shard.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<ShardInfo> GetShardForPaymentAgreementAsync(string pid, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.2.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IObfuscatedTenderClient
    {
        /// <summary>Returns the registered obfuscated tenders for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ObfuscatedTenderInfo>> GetObfuscatedTendersAsync(string sid);

        /// <summary>Returns the registered obfuscated tenders for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Collections.Generic.ICollection<ObfuscatedTenderInfo> GetObfuscatedTenders(string sid);

        /// <summary>Returns the registered obfuscated tenders for a shard.</summary>
        /// <param name="sid">The shard's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ObfuscatedTenderInfo>> GetObfuscatedTendersAsync(string sid, System.Threading.CancellationToken cancellationToken);

        /// <summary>Registers new obfuscated tenders for a shard. Alternatively (with sync=true), performs a sync of obfuscated tenders for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ObfuscatedTenderInfo>> UpdateObfuscatedTendersAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<ObfuscatedTenderInfo> obfuscatedTenders);
        
        /// <summary>Registers new obfuscated tenders for a shard. Alternatively (with sync=true), performs a sync of obfuscated tenders for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        System.Collections.Generic.ICollection<ObfuscatedTenderInfo> UpdateObfuscatedTenders(string sid, bool? sync, System.Collections.Generic.IEnumerable<ObfuscatedTenderInfo> obfuscatedTenders);
        
        /// <summary>Registers new obfuscated tenders for a shard. Alternatively (with sync=true), performs a sync of obfuscated tenders for a shard, replacing all existing registrations.</summary>
        /// <param name="sid">The shard's id</param>
        /// <param name="sync">Whether to perform a sync rather than just a registration.</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">Given shard not registered.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ObfuscatedTenderInfo>> UpdateObfuscatedTendersAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<ObfuscatedTenderInfo> obfuscatedTenders, System.Threading.CancellationToken cancellationToken);

        /// <summary>Returns the shard registered for a given obfuscated tender.</summary>
        /// <param name="oid">The obfuscated tender's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such obfuscated tender registered with a shard.</exception>
        System.Threading.Tasks.Task<ShardInfo> GetShardForObfuscatedTenderIdAsync(string oid);

        /// <summary>Returns the shard registered for a given obfuscated tender.</summary>
        /// <param name="oid">The obfuscated tender's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such obfuscated tender registered with a shard.</exception>
        ShardInfo GetShardForObfuscatedTenderId(string oid);

        /// <summary>Returns the shard registered for a given obfuscated tender.</summary>
        /// <param name="oid">The obfuscated tender's id</param>
        /// <returns>Success</returns>
        /// <exception cref="Calbedex.ShardDiscoveryService.ApiException">No such obfuscated tender registered with a shard.</exception>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        System.Threading.Tasks.Task<ShardInfo> GetShardForObfuscatedTenderIdAsync(string oid, System.Threading.CancellationToken cancellationToken);
    }

}
